/*
 * Tests the battle skills and the store they spend: the nuke, the aimed grenade, flash and fire,
 * the shell barrage, the store's recovery and diamond refill, and the refusals when the store or
 * the diamonds fall short. Battle builds the battlefield with its info prefab, achievements,
 * support and skill tables and store bar. SkillButton assembles a HUD button for any skill type,
 * Aimed adds the thrown prefab for drag-and-release skills, and Throw performs that drag. Marker
 * finds a button's skillCanuse child; the tests read its absence as a skill cooling down and its
 * return as ready again.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SkillsTests : BattleScene
	{
		/// <summary>The battle with the support table loaded (store 100, full) and the store bar.</summary>
		static (GameObject root, GameObject info, UISlider store) Battle()
		{
			var root = Battlefield();
			var info = InfoPrefab();
			Achievements();
			SupportTable();
			Add<LoadSkillDatas>();
			var store = StoreBar();
			return (root, info, store);
		}

		/// <summary>
		/// A skill button as the HUD holds it: clickable (a collider), its "can use" marker (tag
		/// skillCanuse) and its cool-down overlay (SkillTimeLogic with a bar), and the no-capacity
		/// effect (tag CangkuEfx).
		/// </summary>
		static T SkillButton<T>(string name, GameObject info, System.Action<T> setup) where T : Component
		{
			var button = Node(name, null, new Vector3(-8, -4, 0));
			button.AddComponent<BoxCollider2D>();
			Node("Canuse", button).tag = "skillCanuse";
			var cooldown = Node<SkillTimeLogic>("Cooldown", button);
			cooldown.gameObject.AddComponent<UISlider>();
			var skill = button.AddComponent<T>();
			// T is only known as a Component, so the fields are set by name through reflection; a
			// skill type lacking one makes GetField return null and the call throw.
			typeof(T).GetField("objSkillTimeUI").SetValue(skill, cooldown.gameObject);
			typeof(T).GetField("objUIShowInfo").SetValue(skill, info);
			// The no-capacity effect is a prefab tagged CangkuEfx, so a refusal leaves a clone
			// that the refusal test counts.
			typeof(T).GetField("objNoCapacityEfx").SetValue(skill, EngineRunner.MakePrefab(new GameObject("NoCapacity") { tag = "CangkuEfx" }));
			setup(skill);
			return skill;
		}

		static GameObject Marker(Component button) =>
			button.GetComponentsInChildren<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.tag == "skillCanuse");

		[Fact]
		public void TheNukeSpendsTheStoreHitsEveryEnemyAndCoolsDown()
		{
			var (root, info, store) = Battle();
			var nuke = Prefab<NukuSkill>("Nuke");
			nuke.objDel = nuke.gameObject;
			var button = SkillButton<UISkillNuku>("NukeButton", info, b => b.objHedan = nuke.gameObject);
			var prefab = EnemyPrefab(health: 500);
			// Two enemies at y 1 and -1, both with 500 health, show that one blast reaches each.
			var enemies = new[] { Enemy(prefab, 3, 1), Enemy(prefab, 3, -1) };
			Frames();

			Click(button);
			// Cost 60 of 100; the skill use counts for the achievement.
			Assert.Equal(40, RunDatas.F_CANGKUNOW);
			Assert.Equal(0.4f, store.value, 4);
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_ALLSKILLCOUNT"));
			Frames();
			Assert.Null(Marker(button));
			Assert.False(button.GetComponent<BoxCollider2D>().enabled);
			var blast = GameObject.Find("Nuke(Clone)").GetComponent<NukuSkill>();

			// The nuke clip's events: every listed enemy takes 200, then the nuke goes.
			blast.HitAllEnemy();
			blast.DelNuku();
			Frames();
			// 500 - 200 = 300 for each enemy, with one damage number apiece.
			Assert.All(enemies, e => Assert.Equal(300, Health(e)));
			Assert.Equal(new[] { "-200", "-200" }, DamageTexts());
			Assert.True(blast == null);

			// Reload 30 s: then the button works again and shows it.
			EngineRunner.Run(29);
			// At 29 s the button is still off and at 30.5 s it is back, bracketing the 30 s
			// reload.
			Assert.False(button.GetComponent<BoxCollider2D>().enabled);
			EngineRunner.Run(1.5f);
			Assert.True(button.GetComponent<BoxCollider2D>().enabled);
			Assert.NotNull(Marker(button));
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>An aimed skill: its aim marker, and the thrown prefab that bursts into a 2x2 trigger with the skill's tag.</summary>
		static UISkillClick Aimed(string name, GameObject info, string tag, System.Action<UISkillClick> flag, System.Action<GameObject> blast = null)
		{
			var thrown = Prefab<GrenadesBoomEfx>(name + "Thrown");
			thrown.objEfxAndHit = Efx(name + "Blast");
			thrown.objEfxAndHit.tag = tag;
			thrown.objEfxAndHit.AddComponent<BoxCollider2D>().size = new Vector2(2, 2);
			blast?.Invoke(thrown.objEfxAndHit);
			return SkillButton<UISkillClick>(name, info, b => { flag(b); b.objSkillPoint = Efx("Aim"); b.objSkill = thrown.gameObject; });
		}

		/// <summary>Press the button, drag to the enemy, let go.</summary>
		static void Throw(UISkillClick button, float x, float y)
		{
			// Pressing starts the aim, one frame with the mouse held at the point moves it there,
			// and releasing it the next frame throws.
			button.gameObject.SendMessage("OnPress", true);
			Input.SetMouse(ScreenPoint(x, y), true);
			Frames();
			Input.SetMouse(ScreenPoint(x, y), false);
			Frames();
		}

		[Fact]
		public void GrenadeFlashAndFireAreThrownWhereTheTouchEnds()
		{
			var (_, info, _) = Battle();
			var grenade = Aimed("Grenade", info, "SkillShoulei", b => b.bShoulei = true);
			var flash = Aimed("Flash", info, "SkillShanguang", b => b.bShanguang = true);
			var fire = Aimed("Fire", info, "SkillRanshao", b => b.bRanshao = true, blast =>
			{
				blast.AddComponent<RanshaoSkillTime>().fRanshaoTime = 3;
				Node<ParticleSystem>("Flames", blast).loop = true;
			});
			var prefab = EnemyPrefab(health: 500, speed: 1);
			var hit = Enemy(prefab, 3, 3);
			var stunned = Enemy(prefab, 3, 0);
			var burnt = Enemy(prefab, 3, -3);
			// A second of walking comes first, so the stunned enemy is known to be moving before
			// the flash.
			EngineRunner.Run(1);

			// Grenade: aiming shows a marker; letting go throws it from the left edge.
			grenade.gameObject.SendMessage("OnPress", true);
			Assert.True(RunDatas.B_ISKILL);
			Input.SetMouse(ScreenPoint(Body(hit).transform.position.x, 3), true);
			Frames();
			Assert.Single(Clones("Aim"));
			Input.SetMouse(ScreenPoint(Body(hit).transform.position.x, 3), false);
			Frames();
			Assert.False(RunDatas.B_ISKILL);
			// The grenade costs 30 of the 100; after flash and fire the store is at 30, so those
			// two cost 40 together.
			Assert.Equal(70, RunDatas.F_CANGKUNOW);
			EngineRunner.Run(0.5f);
			// 500 - 450: the grenade's blast takes 50.
			Assert.Equal(450, Health(hit));
			Assert.Single(GameObject.FindGameObjectsWithTag("SkillShoulei"));

			// Flash: the enemy stands still for 2 s.
			Throw(flash, Body(stunned).transform.position.x, 0);
			EngineRunner.Run(0.5f);
			// The x half a second after the flash; it holds through the next second and has moved
			// on by the second after.
			float x = Body(stunned).transform.position.x;
			Assert.Single(Clones("Stun"));
			EngineRunner.Run(1);
			Assert.Equal(x, Body(stunned).transform.position.x);
			EngineRunner.Run(1);
			Assert.True(Body(stunned).transform.position.x < x);
			Assert.Empty(Clones("Stun"));

			// Fire: 10 a second for 3 s, then the flames stop looping.
			Throw(fire, Body(burnt).transform.position.x, -3);
			EngineRunner.Run(4);
			// 10 a second for 3 s is 30, so 500 - 30 = 470; the fourth second adds none.
			Assert.Equal(470, Health(burnt));
			Assert.False(GameObject.FindGameObjectWithTag("SkillRanshao").GetComponentInChildren<ParticleSystem>().loop);
			Assert.Equal(30, RunDatas.F_CANGKUNOW);
			// Grenade, flash and fire count as three skill uses.
			Assert.Equal(3f, AntiDataManager.LoadFloatData("UD_ALLSKILLCOUNT"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void FireCaughtAgainRestartsTheBurnWithOneFlame()
		{
			var (_, info, _) = Battle();
			var fire = Aimed("Fire", info, "SkillRanshao", b => b.bRanshao = true);
			var burnt = Enemy(EnemyPrefab(health: 500), 3, -3);
			Frames();
			Throw(fire, Body(burnt).transform.position.x, -3);
			EngineRunner.Run(1.5f);

			// Knocked out of the fire and walking back in, the enemy burns anew under one flame.
			var body = Body(burnt).transform;
			// The enemy is out of the trigger for one frame and back in for the next, so it enters
			// the fire twice.
			body.position += new Vector3(3, 0, 0);
			Frames();
			body.position -= new Vector3(3, 0, 0);
			Frames();
			Assert.Single(Clones("Burn"));
			// At 1.5 + 1.8 = 3.3 s the first 3 s burn would be over, so health still falling in
			// the next 2 s shows that the burn restarted.
			EngineRunner.Run(1.8f);
			float health = Health(burnt);
			EngineRunner.Run(2);
			Assert.True(Health(burnt) < health);
			Assert.Empty(Clones("Burn"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void TheBarrageDropsAShellEveryThirdOfASecondForFiveSeconds()
		{
			var (_, info, _) = Battle();
			var shell = Prefab<PaojiBoom>("Shell");
			shell.objBoomFx = Efx("ShellBlast");
			shell.objBoomFx.tag = "SKillPaoji";
			shell.objBoomFx.AddComponent<BoxCollider2D>().size = new Vector2(2, 2);
			var button = SkillButton<UISkillPaoji>("Barrage", info, b =>
			{
				b.objSkillPaoji = shell.gameObject;
				// Equal minimum and maximum pin every shell at (3, 0), the enemy's place, so each
				// one hits.
				b.fPosRangeMinX = b.fPosRangeMaxX = 3;
				b.fPosRangeMinY = b.fPosRangeMaxY = 0;
			});
			var enemy = Enemy(EnemyPrefab(health: 1000), 3);
			Frames();

			Click(button);
			Assert.True(RunDatas.B_ISPAOJI);
			Assert.Equal(50, RunDatas.F_CANGKUNOW);
			EngineRunner.Run(6);
			Assert.False(RunDatas.B_ISPAOJI);
			// Shells at 0, 0.3 ... 4.8 s: 17 of them, 40 each.
			Assert.Equal(17, GameObject.FindGameObjectsWithTag("SKillPaoji").Length);
			// 17 shells of 40 take 680, leaving 320.
			Assert.Equal(1000 - 17 * 40, Health(enemy));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void TheStoreRefillsOverTimeAndWithFourDiamonds()
		{
			AntiDataManager.SaveLongData("UD_DIAMOND", 10);
			var (root, _, store) = Battle();
			var diamonds = DiamondLabel();
			var recovery = Node<CangkuRecovery>("Recovery");
			recovery.gameObject.AddComponent<UISlider>();
			// 10 is added per second: 50 becomes 60 by 1.2 s, and the second step at 1.3 s is not
			// yet due.
			recovery.fRecoverySpeed = 1;
			recovery.fRecoveryNum = 10;
			var refill = Node<UIAddCangku>("Refill");
			refill.objShowAddEfx = Efx("RefillEfx");
			Frames();
			RunDatas.F_CANGKUNOW = 50;

			// 10 every second from 0.3 s.
			EngineRunner.Run(1.2f);
			Assert.Equal(60, RunDatas.F_CANGKUNOW);
			Assert.Equal(0.6f, recovery.GetComponent<UISlider>().value, 4);

			// The refill takes 4 of the 10 diamonds, counts them as spent and fills the store to
			// its 100.
			Click(refill);
			Frames();
			Assert.Equal(100, RunDatas.F_CANGKUNOW);
			Assert.Equal(1, store.value);
			Assert.Equal(6, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(4, AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND"));
			Assert.Equal("6", diamonds.text);
			Assert.Single(Clones("RefillEfx"));
			// Two more seconds of recovery leave the full store at 100, not above it.
			EngineRunner.Run(2);
			Assert.Equal(100, RunDatas.F_CANGKUNOW);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void SkillsAndTheRefillAreRefusedWhenTheStoreOrTheDiamondsAreTooLow()
		{
			AntiDataManager.SaveLongData("UD_DIAMOND", 3);
			var (root, info, store) = Battle();
			var nuke = SkillButton<UISkillNuku>("NukeButton", info, b => b.objHedan = Efx("Nuke"));
			var barrage = SkillButton<UISkillPaoji>("Barrage", info, b => b.objSkillPaoji = Efx("Shell"));
			var grenade = Aimed("Grenade", info, "SkillShoulei", b => b.bShoulei = true);
			var refill = Node<UIAddCangku>("Refill");
			refill.objShowAddEfx = Efx("RefillEfx");
			Frames();

			// A full store cannot be refilled.
			Click(refill);
			Assert.Equal(3, AntiDataManager.LoadLongData("UD_DIAMOND"));

			// 20 is below every cost: 60 for the nuke, 50 for the barrage, 30 for the grenade.
			RunDatas.F_CANGKUNOW = 20;
			Click(nuke);
			Frames();
			Click(barrage);
			Frames();
			grenade.gameObject.SendMessage("OnPress", true);
			Frames();
			// The three refusals give three notices, the last with the extra prompt, and one
			// no-capacity effect.
			Assert.Equal(new[] { "Lack of warehouse！", "Lack of warehouse！", "Lack of warehouse！Please add the warehouse！" }, Infos(root));
			Assert.Single(Clones("CangkuEfx"));
			Assert.False(RunDatas.B_ISKILL);
			Assert.False(RunDatas.B_ISPAOJI);
			Assert.Empty(Clones("Nuke"));
			Assert.Equal(20, RunDatas.F_CANGKUNOW);
			// No refused skill lost its ready marker.
			Assert.All(new Component[] { nuke, barrage, grenade }, b => Assert.NotNull(Marker(b)));

			// Three diamonds are not enough for a refill.
			Click(refill);
			// The refill costs 4 diamonds, so the store, the count and the effect stay as they
			// were.
			Assert.Equal(20, RunDatas.F_CANGKUNOW);
			Assert.Equal(3, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Empty(Clones("RefillEfx"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
