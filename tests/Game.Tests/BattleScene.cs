using System.Linq;
using UnityEngine;

namespace Game.Tests
{
	/// <summary>
	/// The pieces of the battle ("Play") scene, built as the scene holds them: the camera, the NGUI
	/// root, RunDatas and the data tables, enemies, weapons, the wall and the skill store. Each helper
	/// creates plain objects with round values in their inspector fields; prefabs are made out of the
	/// scene (EngineRunner.MakePrefab) before their parts are added, so nothing on them wakes up.
	/// The camera is orthographic (size 5) on a 1280x720 screen: 72 pixels a unit, the view spans
	/// x -8.9..8.9 and y -5..5.
	/// </summary>
	public abstract class BattleScene : Scene
	{
		// ---- effects and the screen ----------------------------------------------------------------

		/// <summary>An empty prefab, for effects and text pop-ups that are only instantiated; tagged with its name so its copies can be found.</summary>
		protected static GameObject Efx(string name) => EngineRunner.MakePrefab(new GameObject(name) { tag = name });

		/// <summary>Live copies of an Efx prefab in the scene.</summary>
		protected static GameObject[] Clones(string efxName) => GameObject.FindGameObjectsWithTag(efxName);

		/// <summary>The screen point (pixels) of a world point, for Input.SetMouse.</summary>
		protected static Vector3 ScreenPoint(float x, float y) => Camera.main.WorldToScreenPoint(new Vector3(x, y, 0));

		// ---- the scene frame -----------------------------------------------------------------------

		/// <summary>
		/// The frame every battle stands in: the main camera (tag MainCamera) at the origin looking at the
		/// battlefield, the NGUI root (returned) and RunDatas, whose Awake resets the battle state from the save.
		/// </summary>
		protected static GameObject Battlefield()
		{
			Node<Camera>("Main Camera", null, new Vector3(0, 0, -10)).gameObject.tag = "MainCamera";
			var root = UIRoot();
			Add<RunDatas>("RunDatas");
			return root;
		}

		// ---- data tables (their Awake copies the inspector values into statics) ----------------------

		/// <summary>
		/// The weapon table of a player who has played before ("firstgame" set, so no first-launch
		/// save is written): crossbow power +5 and gattling reload time +10 per upgrade level.
		/// </summary>
		protected static DefaultWeaponDatas WeaponTable()
		{
			AntiDataManager.SaveIntData("firstgame", 1);
			return Add<DefaultWeaponDatas>("DefaultWeaponDatas", d =>
			{
				d.BOW_LEVELUPADDFIREPOWER = 5;
				d.JIATELIN_LEVELUPADDRELOADTIME = 10;
			});
		}

		/// <summary>Wall 1000 (+100 a level), net 200 (+50) striking for 100 (+10), towers 20 (+5) at speed 80, soldiers 10 (+5) at speed 50 (+10).</summary>
		protected static DefenseDatas DefenceTable() => Add<DefenseDatas>("DefenseDatas", d =>
		{
			d.nWallHealt = 1000; d.nWallHealtLevelUpAddNum = 100;
			d.nDianwangHealt = 200; d.nDianwangHealtLevelUpAddNum = 50;
			d.nDianwangAttPower = 100; d.nDianwangAttPowerLevelUpAddnum = 10;
			d.nPaotaFirepower = 20; d.nPaotaFirepowerLevelUpAddNum = 5; d.nPaotaFirespeed = 80;
			d.nZhanshiFirepower = 10; d.nZhanshiFirepowerLevelUpAddNum = 5;
			d.nZhanshiFirespeed = 50; d.nZhanshiFirespeedLevelUpAddNum = 10;
		});

		/// <summary>
		/// Support skills: store 100 (+20 a level); grenade 50 (+10) for 30, reload 10 s (-1 a level);
		/// flash stuns 2 s for 20, reload 10 s; fire burns 10 a second for 3 s for 20, reload 10 s;
		/// barrage 40 for 50, reload 20 s; nuke 200 (+50) for 60, reload 30 s.
		/// </summary>
		protected static SupportDatas SupportTable() => Add<SupportDatas>("SupportDatas", s =>
		{
			s.nCangkuBaseCapacity = 100; s.nCangkuLvUpAddCAPACITY = 20;
			s.nShouleiPower = 50; s.nShouleiLvUpAddPower = 10; s.nShouleiReloadTime = 10; s.nShouleiLvUpAddReloadTime = -1; s.nShouleiFireNeedCapacity = 30;
			s.nShanguangVertigoTime = 2; s.nShanguangReloadTime = 10; s.nShanguangFireNeedCapacity = 20;
			s.nRanshaoPower = 10; s.nRanshaoFireTime = 3; s.nRanshaoReloadTime = 10; s.nRanshaoFireNeedCapacity = 20;
			s.nPaojiPower = 40; s.nPaojiReloadTime = 20; s.nPaojiFireNeedCapacity = 50;
			s.nHedanPower = 200; s.nHedanLvUpAddPower = 50; s.nHedanReloadTime = 30; s.nHedanFireNeedCapacity = 60;
		});

		// ---- enemies -------------------------------------------------------------------------------

		/// <summary>
		/// An enemy prefab as CreateEnemys spawns it: the root (in RunDatas.LST_ENEMYS) points at its
		/// body and its shot point; the body (tag "enemy", a 1x1 trigger) carries the data, hit, walk,
		/// animation-event and health-bar scripts; its sprite child tells the body when it is on screen.
		/// Its death may drop <paramref name="drop"/> (DropBoxPrefab by default).
		/// </summary>
		protected static GameObject EnemyPrefab(float health = 100, float power = 50, float speed = 0, float stopX = 0,
			bool boss = false, GameObject drop = null, string name = "Enemy", float levelHealth = 0)
		{
			var root = Efx(name);
			var body = Node("Body", root);
			body.tag = "enemy";
			body.AddComponent<BoxCollider2D>();
			var anm = body.AddComponent<Animator>();
			Sound(body);
			var data = body.AddComponent<EnemysDatas>();
			data.fHealt = health; data.fBaseFirePower = power; data.bIsBoss = boss; data.fLevelAddHealt = levelHealth;
			var hit = body.AddComponent<EnemysBehit>();
			hit.cEnemydatas = data; hit.anm = anm;
			hit.objTextEfxPoint = Node("TextPoint", body, new Vector3(0, 1, 0));
			hit.objBehitEfxPos = Node("EfxPoint", body);
			hit.objMinusBloodText = Efx("MinusBlood");
			hit.objMinusBloodText.AddComponent<TextMesh>();
			hit.objTextEfxBaoji = Efx("Crit"); hit.objTextEfxJichuan = Efx("Pierce");
			hit.objTextEfxJitui = Efx("Knockback"); hit.objTextEfxJiansu = Efx("Slowed");
			hit.objXuanyun = Efx("Stun"); hit.objRanshaoEfx = Efx("Burn"); hit.objDianjiEfx = Efx("Zap");
			hit.objBehitNomalEfx = Efx("HitEfx");
			var move = body.AddComponent<EnemysMove>();
			move.fMoveSpeed = speed; move.fStopAndAttPointX = stopX; move.anm = anm; move.cEnemysDatas = data;
			var events = body.AddComponent<EnemysAnmEvent>();
			events.anm = anm; events.ObjDelParent = root; events.cEnemyData = data;
			events.objPorp = drop ?? DropBoxPrefab(); events.objHitWallEfx = Efx("HitWallEfx");
			var bar = body.AddComponent<ShowUIHealt>();
			bar.objTargetObject = body;
			bar.objUIHealt = EngineRunner.MakePrefab(new GameObject("HealthBar"));
			bar.objUIHealt.AddComponent<UIProgressBar>();
			Node<SpriteRenderer>("Sprite", body).gameObject.AddComponent<CheckCansee>();
			root.AddComponent<GetEnemyBody>().objEnemyBOdy = body;
			root.AddComponent<GetShotPos>().objShotPos = Node("ShotPos", body);
			return root;
		}

		/// <summary>An enemy placed in the field and listed in RunDatas.LST_ENEMYS, as CreateEnemys does.</summary>
		protected static GameObject Enemy(GameObject prefab, float x, float y = 0)
		{
			var enemy = (GameObject)Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity);
			RunDatas.LST_ENEMYS.Add(enemy);
			return enemy;
		}

		/// <summary>The body of an enemy (EnemysDatas, EnemysBehit, EnemysMove, EnemysAnmEvent).</summary>
		protected static GameObject Body(GameObject enemy) => enemy.GetComponent<GetEnemyBody>().objEnemyBOdy;
		protected static float Health(GameObject enemy) => Body(enemy).GetComponent<EnemysDatas>().fHealt;

		/// <summary>Texts of the damage numbers ("-N") shown in the field.</summary>
		protected static string[] DamageTexts() => Clones("MinusBlood").Select(g => g.GetComponent<TextMesh>().text).ToArray();

		/// <summary>
		/// The drop box an enemy may leave: a 1x1 trigger that opens when a hero bullet hits it; its
		/// reward piece flies to the counter and leaves one second later (DelObjDelayTime).
		/// </summary>
		protected static GameObject DropBoxPrefab()
		{
			var box = Prefab<PorpBehitShowAMEFX>("DropBox");
			box.gameObject.AddComponent<BoxCollider2D>();
			box.objBox = Node<SpriteRenderer>("Box", box.gameObject).gameObject;
			var t = new Texture2D(8, 8);
			box.txtBullet = box.txtDiamond = box.txtCangku = box.txtShouNu = box.txtShouqiang = box.txtZidongbuqiang = box.txtSandan =
				box.txtJuji = box.txtJiatelin = box.txtDaodan = box.txtLengdongdan = box.txtJupian = box.txtShengbo = box.txtJiguang = t;
			box.txtDiamondBox = box.txtCangkuBox = box.txtBulletBox = box.txtPiecesBox = t;
			var piece = Prefab<SetWeaponPieceTexture>("Piece");
			piece.objSprite = Node<SpriteRenderer>("Sprite", piece.gameObject).gameObject;
			var move = piece.gameObject.AddComponent<PorpMoveTo>();
			move.objWeaponSprite = piece.objSprite;
			move.objEfxCangkuadd = Efx("CangkuAddEfx");
			var del = piece.gameObject.AddComponent<DelObjDelayTime>();
			del.objDel = piece.gameObject; del.nDelayTime = 1;
			box.objPiece = piece.gameObject;
			return box.gameObject;
		}

		// ---- weapons -------------------------------------------------------------------------------

		/// <summary>A hero bullet: a small trigger (tag herobullet) that hits enemies and flies at 20 units a second.</summary>
		protected static GameObject BulletPrefab(string name = "Bullet")
		{
			var bullet = Prefab<BulletHit>(name);
			bullet.gameObject.tag = "herobullet";
			bullet.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
			bullet.gameObject.AddComponent<BulletSetMoveBy>().fMoveSpeed = 20;
			bullet.gameObject.AddComponent<BulletDisDel>();
			bullet.objEFX_ShotNomal = Efx("ShotEfx");
			bullet.objEFX_ShotBreak = Efx("ShotBreakEfx");
			return bullet.gameObject;
		}

		/// <summary>
		/// A weapon prefab named by its code, Code(label): WeaponFire, WeaponRotate
		/// and WeaponDatas (clip of 5) with a muzzle half a unit ahead.
		/// </summary>
		protected static GameObject WeaponPrefab(string label, GameObject info)
		{
			var weapon = Prefab<WeaponFire>(Code(label));
			weapon.objBulletStartPos = Node("Muzzle", weapon.gameObject, new Vector3(0.5f, 0, 0));
			weapon.objBullet = BulletPrefab();
			weapon.objShowInfo = info;
			weapon.gameObject.AddComponent<WeaponRotate>();
			weapon.cWeapondata = weapon.gameObject.AddComponent<WeaponDatas>();
			weapon.cWeapondata.nClipAmmo = 5;
			return weapon.gameObject;
		}

		/// <summary>The gun mount (tag jizuoBody) that WeaponFire turns toward the touch.</summary>
		protected static jizuoRotate Mount() { var m = Node<jizuoRotate>("Jizuo", null, new Vector3(-7, 0, 0)); m.gameObject.tag = "jizuoBody"; return m; }

		/// <summary>The clip bar (tag WeaponReloadUI) with its "Clip N" label.</summary>
		protected static UIWeaponReloadAmmo ReloadBar(GameObject info)
		{
			var bar = Node<UISlider>("ReloadBar");
			bar.gameObject.tag = "WeaponReloadUI";
			var reload = bar.gameObject.AddComponent<UIWeaponReloadAmmo>();
			reload.objShowInfo = info;
			reload.objClipNum = Node<UILabel>("ClipNum", bar.gameObject).gameObject;
			return reload;
		}

		/// <summary>The three weapon slots (normal, special 1, special 2), each knowing the other two, sharing one ammo bar.</summary>
		protected static UIFightUILoadWeapon[] Slots(GameObject info, UISlider ammoBar)
		{
			var slots = new UIFightUILoadWeapon[3];
			for (int i = 0; i < 3; i++)
			{
				var go = Node("Slot" + i);
				go.AddComponent<UISprite>();
				slots[i] = go.AddComponent<UIFightUILoadWeapon>();
				slots[i].objThisIco = Node<UISprite>("Ico", go).gameObject;
				slots[i].objThisQualityEfx = Node<ParticleSystem>("QualityEfx", go).gameObject;
				slots[i].objInfo = info;
				slots[i].objPrgAmmo = ammoBar.gameObject;
				slots[i].bSpWeapon1 = i == 1;
				slots[i].bSpWeapon2 = i == 2;
			}
			for (int i = 0; i < 3; i++)
			{
				var others = slots.Where((s, j) => j != i).ToArray();
				slots[i].objOtherClearColor = others.Select(s => s.gameObject).ToArray();
				slots[i].objOtherIco = others.Select(s => s.objThisIco).ToArray();
				slots[i].objOtherQualityEfx = others.Select(s => s.objThisQualityEfx).ToArray();
			}
			return slots;
		}

		/// <summary>
		/// The battle loadout: LoadUseWeapon with crossbow and gattling prefabs, building
		/// the saved weapons under the weapon stand at x = -7 and binding them to the slots.
		/// </summary>
		protected static LoadUseWeapon Loadout(UIFightUILoadWeapon[] slots, GameObject info)
		{
			var load = Node<LoadUseWeapon>("LoadUseWeapon");
			load.objShouNu = WeaponPrefab("Crossbow", info);
			load.objJiatelin = WeaponPrefab("Gattling", info);
			load.objUINomalWeapon = slots[0].gameObject;
			load.objUISpWeapon1 = slots[1].gameObject;
			load.objUISpWeapon2 = slots[2].gameObject;
			load.objBG = Node("WeaponStand", null, new Vector3(-7, 0, 0));
			return load;
		}

		/// <summary>
		/// The battle armed with the saved weapons: achievements, the weapon table, the clip bar, the three
		/// slots sharing one ammo bar, the loadout and the gun mount, all sharing one notice prefab.
		/// </summary>
		protected static (GameObject root, UIWeaponReloadAmmo reload, UISlider ammo, UIFightUILoadWeapon[] slots, LoadUseWeapon load) ArmedBattle()
		{
			var root = Battlefield();
			var info = InfoPrefab();
			Achievements();
			WeaponTable();
			var reload = ReloadBar(info);
			var ammo = Node<UISlider>("AmmoBar");
			var slots = Slots(info, ammo);
			var load = Loadout(slots, info);
			Mount();
			return (root, reload, ammo, slots, load);
		}

		// ---- wall and store ------------------------------------------------------------------------

		/// <summary>The wall's looks (3 wall sprites, 3 net sprites tagged Dianwang/DianwangDead, 3 spikes, 3 slow belts), all hidden.</summary>
		protected static LoadDefenseState DefenceLooks()
		{
			var looks = Node<LoadDefenseState>("DefenceLooks");
			GameObject[] Three(string name)
			{
				var set = new GameObject[3];
				for (int i = 0; i < 3; i++) { set[i] = Node(name + i, looks.gameObject); set[i].SetActive(false); }
				return set;
			}
			looks.objWall3State = Three("Wall");
			looks.objDianwang3State = Three("Net");
			looks.objDianwang3State[0].tag = looks.objDianwang3State[1].tag = "Dianwang";
			looks.objDianwang3State[2].tag = "DianwangDead";
			looks.objDici3State = Three("Spike");
			looks.objJiansudai3State = Three("Belt");
			return looks;
		}

		/// <summary>The wall (WallBehit) with its health bars and labels, shaking the wall's looks when hit; a trigger (tag wall) at x = -5.</summary>
		protected static WallBehit Wall(LoadDefenseState looks)
		{
			var wall = Node<WallBehit>("Wall", null, new Vector3(-5.5f, 0, 0));
			wall.gameObject.tag = "wall";
			wall.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(1, 10);
			wall.gameObject.AddComponent<Shake>().objTarget = looks.gameObject;
			wall.objWallHealtPrg = Node<UISlider>("WallBar").gameObject;
			wall.objWallHealtText = Node<UILabel>("WallText").gameObject;
			wall.objDianwangHealtPrg = Node<UISlider>("NetBar").gameObject;
			wall.objDianwangHealtText = Node<UILabel>("NetText").gameObject;
			wall.cLoadDefState = looks;
			return wall;
		}

		/// <summary>The red flash of a hit wall (UIWallBehitShowFlash with its TweenColor, stopped).</summary>
		protected static TweenColor WallFlash()
		{
			var flash = Node<TweenColor>("WallFlash");
			flash.enabled = false;
			flash.gameObject.AddComponent<UISprite>();
			flash.gameObject.AddComponent<UIWallBehitShowFlash>();
			return flash;
		}

		/// <summary>The skill store bar (tag SkillCangku) that the skills and pickups refresh.</summary>
		protected static UISlider StoreBar()
		{
			var store = Node<UISkillCangku>("Store");
			store.gameObject.tag = "SkillCangku";
			store.objCangkuPrg = Node<UISlider>("StoreBar", store.gameObject).gameObject;
			return store.objCangkuPrg.GetComponent<UISlider>();
		}
	}
}
