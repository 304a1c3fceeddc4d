// The scenes the engine would load, built in code: the launch (menu) scene, "Loading" and the stage
// scene "Play", with plain inspector values and prefabs that carry only the components the scripts
// use. Step() runs one frame and then sends the enemy animation-clip events, as the clips would.
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
	/// <summary>Seconds between two HitWall events of an attacking enemy (the attack clip's length).</summary>
	public const float AttackClip = 1f;

	static readonly Texture2D blank = new Texture2D(1, 1);
	static readonly Dictionary<EnemysAnmEvent, float> nextHit = new Dictionary<EnemysAnmEvent, float>();

	/// <summary>Registers the scenes the code loads and builds the first one.</summary>
	public static void Launch()
	{
		EngineRunner.RegisterScene("Loading", () => Obj("SceneLoad").AddComponent<SceneLoad>());
		EngineRunner.RegisterScene("Play", Play);
		Menu();
	}

	// The first scene: the data holders (set before their Awake), the UI root, money and level labels
	// and the menu buttons.
	static void Menu()
	{
		var datas = Obj("Datas");
		datas.SetActive(false);
		var ach = datas.AddComponent<AchievementDatas>();
		var up = AchPopup();
		ach.Guanggao = new GuangGao { objUpEfx = up, LevelUpNeedNum = 10, nGiveGold = 100, nGiveDiamond = 10 };
		ach.cAchGameLevel = new AchGameLevel { objUpEfx = up, fLevelUpGameLevel = 10, fAddWeaponPower = 10 };
		ach.cAchPieces = new AchPieces { objUpEfx = up, fLevelUpPieces = 100, fMinusPieces = 1, fLvMax = 5 };
		ach.cAchKillNum = new AchKillNum { objUpEfx = up, fLevelUpKillnum = 100, fKillAddGold = 1, fLvMax = 5 };
		ach.cAchSkillnum = new AchSkillNum { objUpEfx = up, fLevelUpSkillnum = 100, fCangkuAddnum = 10, fLvMax = 5 };
		ach.cAchGold = new AchGold { objUpEfx = up, fLevelUpGold = 1000, fAddGoldnum = 100 };
		ach.cAchDiamond = new AchDiamond { objUpEfx = up, fLevelUpDiamond = 100, fAddGoldnum = 100 };
		ach.cAchQuality = new AchQuality { objUpEfx = up, fLevelUpQuality = 10, fMinusPieces = 1, fLvMax = 5 };
		ach.cAchAmmoBuy = new AchAmmoBuy { objUpEfx = up, fLevelUpAmmoBuy = 10, fAddAmmo = 10, fLvMax = 5 };
		ach.cAchSign = new AchSign { objUpEfx = up, fLevelUpSign = 10, fAddDiamondnum = 10 };
		ach.cAchWeapon = new AchGetWeapon { objUpEfx = up, fLevelUpGetWeapon = 1, fAddPieces = 10, fLvMax = 5 };
		ach.cAchWallhealt = new AchWallHealt { objUpEfx = up, fLevelUpWallHealt = 10, fAddHealt = 10, fLvMax = 5 };
		var defense = datas.AddComponent<DefenseDatas>();
		defense.nWallHealt = 100;
		defense.nWallHealtLevelUpAddNum = 10;
		datas.AddComponent<SupportDatas>().nCangkuBaseCapacity = 100;
		var weapons = datas.AddComponent<DefaultWeaponDatas>();
		weapons.c_DefenseDatas = defense;
		weapons.BOW_BASEFIREPOWER = 10;
		weapons.BOW_BASEFIRESPEED = 50;
		weapons.BOW_LEVELUPADDFIREPOWER = 10;
		weapons.BOW_LEVELUPADDFIRESPEED = 10;
		datas.AddComponent<LoadGameDatas>();
		datas.AddComponent<RunDatas>();
		datas.SetActive(true);

		var root = Obj("UI Root");
		root.AddComponent<UIGetRoot>();
		Label(root, "Gold", "GoldUI").gameObject.AddComponent<UILoadGold>();
		Label(root, "Diamond", "DiamondUI").gameObject.AddComponent<UILoadDiamond>();
		Label(root, "Level", "GameLevelUI").gameObject.AddComponent<UILoadGameLevel>();
		var buy = Obj("BuyGold", root).AddComponent<UIBuyGold>();
		buy.lGold = 100;
		buy.lNeedGold = 2;
		buy.objShowInfo = InfoPrefab();
		var start = Obj("StartButton", root);
		start.AddComponent<UIStartStageCheckWeaponAmmo>();
		start.AddComponent<LoadSence>().strSenceName = "Play";
	}

	// The stage: battle data, camera, HUD, wall, the equipped weapon, enemy spawner and the end check.
	static void Play()
	{
		nextHit.Clear();
		Obj("RunDatas").AddComponent<RunDatas>();
		var cam = Obj("Main Camera", null, "MainCamera");
		cam.AddComponent<Camera>();
		cam.transform.position = new Vector3(0, 0, -10);

		// The HUD sits away from the battle field, so no UI box lies under a touch on the field.
		var root = Obj("UI Root", null, null, 0, 100);
		root.AddComponent<UIGetRoot>();
		var wallBar = Obj("WallBar", root).AddComponent<UISlider>();
		var wallText = Label(root, "WallHealth");
		var netBar = Obj("NetBar", root).AddComponent<UISlider>();
		var netText = Label(root, "NetHealth");
		var progress = Obj("EnemyProgress", root);
		progress.AddComponent<UISlider>();
		progress.AddComponent<UIGameEnemyPrg>().objEnemyPrg = progress;
		var flash = Obj("WallFlash", root);
		flash.AddComponent<UISprite>();
		flash.AddComponent<TweenColor>().enabled = false;
		flash.AddComponent<UIWallBehitShowFlash>();
		var store = Obj("Store", root, "SkillCangku");
		store.AddComponent<UISkillCangku>().objCangkuPrg = store;
		store.AddComponent<UISlider>();
		var go = Obj("GoButton", root);
		go.AddComponent<BoxCollider2D>();
		go.AddComponent<UIButton>().onClick.Add(new EventDelegate(go.AddComponent<GameStart>().StartGames));

		// The wall: its collider stops the enemies, WallBehit takes the hits they queue.
		var wall = Obj("Wall", null, "wall", -6, 0);
		wall.AddComponent<BoxCollider2D>().size = new Vector2(1, 10);
		var looks = wall.AddComponent<LoadDefenseState>();
		looks.objWall3State = new[] { Obj("Wall2", wall), Obj("Wall3", wall), Obj("Wall4", wall) };
		looks.objDianwang3State = looks.objJiansudai3State = looks.objDici3State = new GameObject[0];
		wall.AddComponent<Shake>().objTarget = cam;
		var behit = wall.AddComponent<WallBehit>();
		behit.objWallHealtPrg = wallBar.gameObject;
		behit.objWallHealtText = wallText.gameObject;
		behit.objDianwangHealtPrg = netBar.gameObject;
		behit.objDianwangHealtText = netText.gameObject;
		behit.cLoadDefState = looks;

		// The weapon: its mount, the holder the weapon is created under, the normal-weapon slot.
		Obj("Mount", null, "jizuoBody", -7.5f, 0).AddComponent<jizuoRotate>();
		var holder = Obj("WeaponHolder", null, "Weapons", -7.5f, 0);
		var slot = Obj("NormalWeaponSlot", root);
		slot.AddComponent<UISprite>();
		var slotUI = slot.AddComponent<UIFightUILoadWeapon>();
		slotUI.objThisIco = Obj("Icon", slot);
		slotUI.objThisIco.AddComponent<UISprite>();
		slotUI.objThisQualityEfx = Obj("Glow", slot);
		slotUI.objThisQualityEfx.AddComponent<ParticleSystem>();
		// The only slot: no others to restore; the notice pop-up and the ammo bar it refreshes.
		slotUI.objOtherClearColor = slotUI.objOtherIco = slotUI.objOtherQualityEfx = new GameObject[0];
		slotUI.objInfo = InfoPrefab();
		slotUI.objPrgAmmo = Obj("AmmoBar", root);
		slotUI.objPrgAmmo.AddComponent<UISlider>();
		var load = Obj("LoadUseWeapon").AddComponent<LoadUseWeapon>();
		load.objShouNu = Crossbow();
		load.objUINomalWeapon = slot;
		load.objBG = holder;

		// Enemies come from ten lanes just right of the view, close enough together that one line of
		// fire crosses them all.
		var spawner = Obj("CreateEnemys").AddComponent<CreateEnemys>();
		spawner.enemyStartPos = new GameObject[10];
		for (int i = 0; i < 10; i++) spawner.enemyStartPos[i] = Obj("Lane" + (i + 1), null, null, 10, -0.9f + 0.2f * i);
		var enemy = Enemy("Enemy", 30, false);
		spawner.stage1enemys = spawner.stage2enemys = spawner.stage3enemys = spawner.stage4enemys = new[] { enemy, enemy, enemy, enemy };
		var boss = Enemy("Boss", 100, true);
		spawner.boss = new[] { boss, boss };
		spawner.objBossComeEfx = Expiring("BossComes", 2);
		spawner.CreateEnemyTimemin = 4;
		spawner.CreateEnemyTimemax = 6;
		spawner.CreateLineupEnemyTimemin = 10;
		spawner.CreateLineupEnemyTimemax = 15;

		var over = Obj("CheckGameOver").AddComponent<CheckGameOver>();
		over.objGameCompleteUI = Victory();
		over.objGameLostUI = Prefab("Defeat");
		over.objGameLostUI.AddComponent<UILabel>().text = "Defeat";
	}

	/// <summary>One frame, then the animation-clip events of the enemies (frozen while time is).</summary>
	public static void Step()
	{
		EngineRunner.Step();
		if (Time.timeScale == 0) return;
		foreach (var go in GameObject.FindGameObjectsWithTag("enemy"))
		{
			var ev = go.GetComponent<EnemysAnmEvent>();
			if (ev.anm.GetBool("behit")) ev.SetBehitEnd();
			if (ev.anm.GetBool("dead"))
			{
				ev.RemoveParent();
				ev.DelObjParent();
			}
			else if (ev.anm.GetBool("att"))
			{
				if (!nextHit.ContainsKey(ev)) nextHit[ev] = Time.time + AttackClip;
				if (Time.time >= nextHit[ev])
				{
					nextHit[ev] += AttackClip;
					ev.HitWall();
				}
			}
		}
	}

	public static void Run(float seconds)
	{
		for (int i = 0; i < Mathf.RoundToInt(seconds * 30); i++) Step();
	}

	// The crossbow, named as the save names it and placed on its mount; it shoots arrows from its muzzle.
	static GameObject Crossbow()
	{
		var bow = Prefab(PinyinHelper.GetPinyin("Crossbow"));
		bow.transform.position = new Vector3(-7.5f, 0, 0);
		var fire = bow.AddComponent<WeaponFire>();
		fire.cWeapondata = bow.AddComponent<WeaponDatas>();
		bow.AddComponent<WeaponRotate>();
		fire.objBulletStartPos = Obj("Muzzle", bow);
		fire.objShowInfo = InfoPrefab();
		fire.objBullet = Prefab("Arrow", "herobullet");
		fire.objBullet.AddComponent<BulletSetMoveBy>().fMoveSpeed = 20;
		fire.objBullet.AddComponent<BulletHit>();
		fire.objBullet.AddComponent<BulletDisDel>();
		fire.objBullet.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.2f);
		return bow;
	}

	// An enemy: the root CreateEnemys places and lists; its body (tag "enemy", a trigger) carries the
	// scripts, and the body's renderer tells it when it comes into view (only then can it be hit).
	static GameObject Enemy(string name, float health, bool isBoss)
	{
		var enemy = Prefab(name);
		var body = Obj("Body", enemy, "enemy");
		var anm = body.AddComponent<Animator>();
		body.AddComponent<BoxCollider2D>().size = new Vector2(1, 2);
		var sound = body.AddComponent<AudioManagerClass>();
		sound.AUDIO = new[] { new AudioClip("behit", 0.5f) };
		sound.MUSIC = new AudioClip[0];
		var datas = body.AddComponent<EnemysDatas>();
		datas.fHealt = health;
		datas.fLevelAddHealt = 10;
		datas.fBaseFirePower = 10;
		datas.bIsBoss = isBoss;
		var bar = body.AddComponent<ShowUIHealt>();
		bar.objTargetObject = body;
		bar.objUIHealt = Prefab("HealthBar");
		bar.objUIHealt.AddComponent<UIProgressBar>();
		bar.fOffY = 1;
		var ev = body.AddComponent<EnemysAnmEvent>();
		ev.anm = anm;
		ev.ObjDelParent = enemy;
		ev.cEnemyData = datas;
		ev.objPorp = Drop();
		var move = body.AddComponent<EnemysMove>();
		move.anm = anm;
		move.cEnemysDatas = datas;
		move.fMoveSpeed = 1;
		var hit = body.AddComponent<EnemysBehit>();
		hit.cEnemydatas = datas;
		hit.anm = anm;
		hit.objTextEfxPoint = Obj("TextPoint", body, null, 0, 1);
		hit.objBehitEfxPos = Obj("HitPoint", body);
		hit.objMinusBloodText = hit.objTextEfxBaoji = hit.objTextEfxJichuan = hit.objTextEfxJitui = hit.objTextEfxJiansu = Expiring("HitText", 1);
		hit.objMinusBloodText.AddComponent<TextMesh>();
		var sprite = Obj("Sprite", body);
		sprite.AddComponent<SpriteRenderer>();
		sprite.AddComponent<CheckCansee>();
		return enemy;
	}

	// The drop box a dead enemy may leave; a hero bullet opens it, the piece flies off and is gone a
	// second later, granting a diamond or store refill as it goes.
	static GameObject Drop()
	{
		var piece = Expiring("Piece", 1);
		piece.AddComponent<SpriteRenderer>();
		piece.AddComponent<SetWeaponPieceTexture>().objSprite = piece;
		piece.AddComponent<PorpMoveTo>().objEfxCangkuadd = Prefab("StoreUp");
		var box = Prefab("Drop");
		box.AddComponent<SpriteRenderer>();
		box.AddComponent<BoxCollider2D>();
		var drop = box.AddComponent<PorpBehitShowAMEFX>();
		drop.objBox = box;
		drop.objPiece = piece;
		drop.txtBullet = drop.txtDiamond = drop.txtCangku = drop.txtShouNu = drop.txtShouqiang = drop.txtZidongbuqiang = drop.txtSandan = blank;
		drop.txtJuji = drop.txtJiatelin = drop.txtDaodan = drop.txtLengdongdan = drop.txtJupian = drop.txtShengbo = drop.txtJiguang = blank;
		drop.txtDiamondBox = drop.txtCangkuBox = drop.txtBulletBox = drop.txtPiecesBox = blank;
		return box;
	}

	static GameObject Victory()
	{
		var ui = Prefab("Victory");
		var v = ui.AddComponent<UIVictoryUI>();
		v.objShowLevel = Label(ui, "VictoryStage").gameObject;
		v.objShowKillNum = Label(ui, "VictoryKills").gameObject;
		v.objShowGetGold = Label(ui, "VictoryGold").gameObject;
		v.objShowGetDiamond = Label(ui, "VictoryDiamonds").gameObject;
		v.objGetPiecs = Label(ui, "VictoryPieces").gameObject;
		return ui;
	}

	// The pop-up the code fills with a message (its label on the same object).
	static GameObject InfoPrefab()
	{
		var info = Prefab("ShowInfo");
		info.AddComponent<UILabel>();
		info.AddComponent<UIShowInfo>().objShowInfo = info;
		return info;
	}

	// The achievement pop-up: icon sprite and level label.
	static GameObject AchPopup()
	{
		var popup = Prefab("AchPopup");
		var item = popup.AddComponent<UIAchEfxGetshowitem>();
		item.objSpr = Obj("Icon", popup);
		item.objSpr.AddComponent<UISprite>();
		item.objLblLevel = Label(popup, "AchLevel").gameObject;
		return popup;
	}

	// An effect that removes itself after its clip.
	static GameObject Expiring(string name, float seconds)
	{
		var efx = Prefab(name);
		var del = efx.AddComponent<DelObjDelayTime>();
		del.objDel = efx;
		del.nDelayTime = seconds;
		return efx;
	}

	static UILabel Label(GameObject parent, string name, string tag = null) => Obj(name, parent, tag).AddComponent<UILabel>();

	static GameObject Prefab(string name, string tag = null)
	{
		var go = EngineRunner.MakePrefab(new GameObject(name));
		if (tag != null) go.tag = tag;
		return go;
	}

	// A scene object (or a child, placed under its parent before it gets components).
	static GameObject Obj(string name, GameObject parent = null, string tag = null, float x = 0, float y = 0)
	{
		var go = new GameObject(name);
		if (tag != null) go.tag = tag;
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}
}
