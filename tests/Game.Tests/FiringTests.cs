using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class FiringTests : BattleScene
	{
		/// <summary>
		/// The battle with a crossbow (power 10, speed 80: a shot every 0.2 s) and a gattling in
		/// special slot 1 (power 10, speed 80, reload time 50: 0.5 s, clip 5, <paramref name="ammo"/> of 100).
		/// </summary>
		static (GameObject root, UIFightUILoadWeapon[] slots, UIWeaponReloadAmmo reload) Armoury(int ammo)
		{
			AntiDataManager.SaveStringData("UD_EQ_NOMALWEAPON", Code("Crossbow"));
			AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", Code("Gattling"));
			foreach (var w in new[] { "BOW", "JIATELIN" })
			{
				AntiDataManager.SaveIntData("WD_" + w + "_FIREPOWER", 10);
				AntiDataManager.SaveIntData("WD_" + w + "_FIRESPEED", 80);
			}
			AntiDataManager.SaveIntData("WD_JIATELIN_RELOADTIME", 50);
			AntiDataManager.SaveIntData("WD_JIATELIN_AMMOSMAX", 100);
			AntiDataManager.SaveIntData("WD_JIATELIN_AMMONOW", ammo);
			var (root, reload, _, slots, _) = ArmedBattle();
			// A second into the battle (WeaponFire waits one fire interval from time zero).
			EngineRunner.Run(1);
			return (root, slots, reload);
		}

		static int Bullets() => GameObject.FindGameObjectsWithTag("herobullet").Length;

		[Fact]
		public void HoldingATouchFiresAtTheIntervalSpendsTheClipReloadsAndHits()
		{
			var (root, slots, reload) = Armoury(ammo: 7);
			Click(slots[1]);
			var enemy = Enemy(EnemyPrefab(health: 100), 4);
			Frames();

			Input.SetMouse(ScreenPoint(4, 0), true);
			Frames(15);
			// 0.5 s held: shots at 0, 0.2 and 0.4 s, each saved.
			Assert.Equal(4, RunDatas.F_WEAPONNOWAMMO);
			Assert.Equal(4, AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW"));
			Assert.Equal("Clip 2", Text(reload.objClipNum));
			// The gun turned toward the touch (WeaponRotate's angle for straight ahead).
			Assert.Equal(270, RunDatas.OBJ_NOWWEAPON.transform.localEulerAngles.z, 2);

			EngineRunner.Run(3);
			// The clip of 5 ran out, a reload gave the last 2, then the ammo was gone.
			Assert.Equal(0, AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW"));
			Assert.Contains("Reload！", Infos(root));
			Assert.Contains("Ammunition shortage！", Infos(root));
			// All seven bullets hit: 100 - 7 x 10.
			Assert.Equal(30, Health(enemy));
			Assert.Equal(Enumerable.Repeat("-10", 7), DamageTexts());
			Assert.Equal(0, Bullets());

			Input.SetMouse(ScreenPoint(4, 0), false);
			Frames();
			int notices = Infos(root).Length;
			EngineRunner.Run(1);
			Assert.Equal(notices, Infos(root).Length);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void TheNormalWeaponNeverRunsOutAndAnEmptySpecialWeaponOnlyComplains()
		{
			var (root, slots, reload) = Armoury(ammo: 0);
			Input.SetMouse(ScreenPoint(4, 0), true);
			Frames(15);
			Assert.Equal(3, Bullets());
			Assert.Equal(-1, RunDatas.F_WEAPONNOWAMMO);
			Assert.Empty(Infos(root));

			Input.SetMouse(ScreenPoint(4, 0), false);
			EngineRunner.Run(2);
			Click(slots[1]);
			Frames();
			Assert.Equal("Clip 0", Text(reload.objClipNum));
			Assert.Equal(new[] { "Ammunition shortage！" }, Infos(root));

			Input.SetMouse(ScreenPoint(4, 0), true);
			Frames(15);
			Assert.Equal(0, Bullets());
			Assert.Equal(4, Infos(root).Count(i => i == "Ammunition shortage！"));
			Assert.Equal(0, AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW"));
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>A bullet dropped onto an enemy's body: it hits on the next frame.</summary>
		static GameObject ShotAt(GameObject bullet, GameObject enemy) =>
			(GameObject)Object.Instantiate(bullet, Body(enemy).transform.position, Quaternion.identity);

		[Fact]
		public void CriticalPierceKnockBackAndSlowFollowTheWeaponChances()
		{
			Battlefield();
			var prefab = EnemyPrefab(health: 100, speed: 1);
			var enemies = new[] { 3, 1, -1, -3 }.Select(y => Enemy(prefab, 4, y)).ToArray();
			var bullet = BulletPrefab();
			Frames();
			RunDatas.F_WEAPONFIREPOWER = 10;

			// Critical at 99 %: double damage.
			RunDatas.F_WEAPONDOUBLEPOWERCHANCE = 99;
			var shot = ShotAt(bullet, enemies[0]);
			Frames();
			Assert.Equal(80, Health(enemies[0]));
			Assert.Single(Clones("Crit"));
			Assert.True(shot == null);
			RunDatas.F_WEAPONDOUBLEPOWERCHANCE = -1;

			// Pierce: the bullet goes on.
			RunDatas.F_WEAPONSHOTBREAKCHANCE = 99;
			shot = ShotAt(bullet, enemies[1]);
			Frames();
			Assert.Equal(90, Health(enemies[1]));
			Assert.Single(Clones("Pierce"));
			Assert.True(shot != null);
			RunDatas.F_WEAPONSHOTBREAKCHANCE = -1;

			// Knock-back for 0.5 s at twice the walking speed: 1 unit back, less the walk before.
			RunDatas.F_WEAPONHITBACKCHANCE = 99;
			RunDatas.F_WEAPONHITBACKCHANCETIME = 0.5f;
			float x = Body(enemies[2]).transform.position.x;
			ShotAt(bullet, enemies[2]);
			EngineRunner.Run(0.5f);
			Assert.Single(Clones("Knockback"));
			Assert.InRange(Body(enemies[2]).transform.position.x - x, 0.9f, 1.1f);
			RunDatas.F_WEAPONHITBACKCHANCE = -1;

			// Slow time 40: a fifth of the speed for 2 s.
			RunDatas.F_WEAPONSLOWTIME = 40;
			ShotAt(bullet, enemies[3]);
			Frames();
			var move = Body(enemies[3]).GetComponent<EnemysMove>();
			Assert.Equal(0.2f, move.fMoveSpeed, 4);
			Assert.Single(Clones("Slowed"));
			EngineRunner.Run(2);
			Assert.Equal(1, move.fMoveSpeed);
			Assert.Equal(90, Health(enemies[3]));
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>A saw blade (tag herobullet) that ricochets between enemies.</summary>
		static GameObject SawPrefab()
		{
			var saw = Prefab<Bullet_jupian>("Saw");
			saw.gameObject.tag = "herobullet";
			saw.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
			saw.cSetmoveBy = saw.gameObject.AddComponent<BulletSetMoveBy>();
			saw.cSetmoveBy.fMoveSpeed = 20;
			saw.objEFX_ShotNomal = Efx("ShotEfx");
			saw.objEfx_Jupian = Efx("SawEfx");
			return saw.gameObject;
		}

		[Fact]
		public void TheSawBladeRicochetsToVisibleEnemiesAndFliesOffWhenNoneIsLeft()
		{
			Battlefield();
			var prefab = EnemyPrefab(health: 100);
			var top = Enemy(prefab, 2, 2);
			var bottom = Enemy(prefab, 5, -2);
			var outside = Enemy(prefab, 20, 0);
			Frames();
			RunDatas.F_WEAPONFIREPOWER = 10;
			RunDatas.F_WEAPONDOUBLEPOWERCHANCE = -1;
			RunDatas.N_WEAPONEJECTCOUNT = 2;

			// Two bounces: top, bottom, top again, and then the blade is spent.
			var saw = ShotAt(SawPrefab(), top);
			EngineRunner.Run(1);
			Assert.Equal(80, Health(top));
			Assert.Equal(90, Health(bottom));
			Assert.True(saw == null);

			// With the only other enemy off screen the blade hits and flies off to the right.
			RunDatas.LST_ENEMYS.Remove(bottom);
			saw = ShotAt(SawPrefab(), top);
			EngineRunner.Run(0.5f);
			Assert.Equal(70, Health(top));
			Assert.Equal(100, Health(outside));
			Assert.True(saw != null);
			Assert.True(saw.transform.position.x > 8);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
