/*
 * Battle tests for the defences at game level 10. Fort builds the battlefield, the defence tables,
 * the wall's looks, the wall and its hit flash. The tests place enemies, run frames or seconds,
 * and fire the attack clip's HitWall event by hand. They check the health text and bar of the wall
 * and of the electric net, the damage looks chosen by health fraction, and the damage that spikes,
 * a turret and a soldier deal.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class WallTests : BattleScene
	{
		/// <summary>Level 10 battle with the defence table, the wall's looks, the wall and its flash.</summary>
		static (WallBehit wall, LoadDefenseState looks, TweenColor flash) Fort()
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 10);
			Battlefield();
			Achievements();
			DefenceTable();
			Add<LoadDefenseDatas>();
			var looks = DefenceLooks();
			var wall = Wall(looks);
			var flash = WallFlash();
			Frames();
			return (wall, looks, flash);
		}

		/// <summary>
		/// Health bars are UISlider values, with 1 for full.
		/// </summary>
		static float Bar(GameObject slider) => slider.GetComponent<UISlider>().value;

		[Fact]
		public void AnEnemyWalksUpToTheWallAndEachHitLowersItsHealth()
		{
			AntiDataManager.SaveIntData("WALL_LEVEL", 2);
			var (wall, looks, flash) = Fort();
			// Wall 1000 + 100 x 2.
			Assert.Equal("1200", Text(wall.objWallHealtText));
			Assert.Equal(1, Bar(wall.objWallHealtPrg));

			var enemy = Enemy(EnemyPrefab(power: 50, speed: 2), -2);
			var body = Body(enemy);
			EngineRunner.Run(1.5f);
			// It stopped at the wall and attacks.
			var anm = body.GetComponent<Animator>();
			Assert.True(anm.GetBool("att"));
			float x = body.transform.position.x;
			// Starting at x −2 with speed 2, the enemy should stand near x −4.5 after 1.5 s. Ten
			// more frames without movement show it stays put while attacking.
			Assert.InRange(x, -4.6f, -4.4f);
			Frames(10);
			Assert.Equal(x, body.transform.position.x);

			// The attack clip's event: level 10 fire power 50 + 2 % x 10 = 60.
			body.GetComponent<EnemysAnmEvent>().HitWall();
			Frames();
			Assert.Equal("1140", Text(wall.objWallHealtText));
			// 1140 / 1200 = 0.95.
			Assert.Equal(0.95f, Bar(wall.objWallHealtPrg), 4);
			Assert.Equal(0, RunDatas.F_WALLHEALT);
			Assert.True(flash.enabled);
			Assert.Single(Clones("HitWallEfx"));
			Assert.NotNull(looks.GetComponent<iTween>());

			// A boss hits harder: 50 + 10 % x 10 = 100. Under 75 % the wall shows its first damage.
			var boss = Body(Enemy(EnemyPrefab(power: 50, boss: true), -4));
			Frames();
			for (int i = 0; i < 3; i++) boss.GetComponent<EnemysAnmEvent>().HitWall();
			Frames();
			// Three boss hits of 100 take 1140 down to 840, which is 0.7 of 1200 and below 75 %,
			// so only the first of the three damage looks is on.
			Assert.Equal("840", Text(wall.objWallHealtText));
			Assert.Equal(new[] { true, false, false }, looks.objWall3State.Select(g => g.activeSelf));
			Assert.False(RunDatas.B_GAMEOVER);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void TheElectricNetTakesTheHitsFirstAndShocksTheAttacker()
		{
			AntiDataManager.SaveIntData("DIANWANG_LEVEL", 1);
			var (wall, looks, flash) = Fort();
			var enemy = Body(Enemy(EnemyPrefab(health: 1000, power: 50), -4));
			Frames();
			// Net 200 + 50, shown instead of the wall's number.
			Assert.Equal("250", Text(wall.objDianwangHealtText));
			Assert.False(wall.objWallHealtText.activeSelf);
			Assert.True(looks.objDianwang3State[0].activeSelf);

			enemy.GetComponent<EnemysAnmEvent>().HitWall();
			Frames();
			// The net strikes back for 100 + 10 x 1 and loses the enemy's 60.
			Assert.Equal(890, enemy.GetComponent<EnemysDatas>().fHealt);
			Assert.Equal(new[] { "-110" }, DamageTexts());
			Assert.Single(Clones("Zap"));
			Assert.Equal("190", Text(wall.objDianwangHealtText));
			// The net drops from 250 to 190, which is 0.76; the wall takes nothing, so its flash
			// stays off.
			Assert.Equal(0.76f, Bar(wall.objDianwangHealtPrg), 4);
			Assert.False(flash.enabled);

			// Three more hits leave 10 (under a quarter: the broken net); two more go through to the wall.
			for (int i = 0; i < 5; i++) { enemy.GetComponent<EnemysAnmEvent>().HitWall(); Frames(); }
			Assert.Equal(new[] { false, false, true }, looks.objDianwang3State.Select(g => g.activeSelf));
			// 890 − 3 × 110 = 560: only three of the five hits shocked the enemy.
			Assert.Equal(560, enemy.GetComponent<EnemysDatas>().fHealt);
			Assert.True(wall.objWallHealtText.activeSelf);
			Assert.Equal("940", Text(wall.objWallHealtText));
			Assert.True(flash.enabled);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void SpikesTurretsAndSoldiersDamageTheEnemies()
		{
			AntiDataManager.SaveIntData("PAOTA_LEVEL", 1);
			AntiDataManager.SaveIntData("ZHANSHI_LEVEL", 1);
			Fort();
			var prefab = EnemyPrefab(health: 1000);
			// Enemies stand on the spikes at (0, 3), on the turret's row at y −3 and on the
			// soldier's row at y 0, so each defence has its own nearest target.
			var onSpikes = Enemy(prefab, 0, 3);
			var nearTower = Enemy(prefab, -2, -3);
			var nearSoldier = Enemy(prefab, -3, 0);
			// The crossbow's power, as WeaponDatas loads it: spikes deal a fifth of it.
			RunDatas.F_WEAPONFIREPOWER = 50;

			var spikes = Node<DiciHit>("Spikes", null, new Vector3(0, 3, 0));
			spikes.gameObject.tag = "DiCi";
			spikes.fFireSpeed = 80;
			spikes.gameObject.AddComponent<BoxCollider2D>().enabled = false;

			// Builds a bullet prefab for the turret or the soldier: exactly one of the two flags
			// is set, and it moves at speed 20 with a small box collider.
			GameObject Bullet(string name, bool tower)
			{
				var bullet = Prefab<BulletHit>(name);
				bullet.bTowerBullet = tower;
				bullet.bGuyongbingBullet = !tower;
				bullet.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
				bullet.gameObject.AddComponent<BulletSetMoveBy>().fMoveSpeed = 20;
				return bullet.gameObject;
			}
			var aim = Node<TowerRotate>("Tower", null, new Vector3(-6, -3, 0));
			aim.objGunParent = aim.gameObject;
			var tower = aim.gameObject.AddComponent<TowerFire>();
			tower.cTowerRotate = aim;
			tower.objBulletStartPos = aim.gameObject;
			tower.objBullet = Bullet("TowerBullet", true);

			var soldierAim = Node<GuyongbingRotate>("Soldier", null, new Vector3(-6, 0, 0));
			soldierAim.objGunParent = soldierAim.gameObject;
			var soldier = Node<GuyongbingFire>("Gun", soldierAim.gameObject);
			soldier.cTowerRotate = soldierAim;
			soldier.objBulletStartPos = soldierAim.gameObject;
			soldier.objBullet = Bullet("SoldierBullet", false);
			soldier.objFireLight = Node("FireLight", soldier.gameObject);
			EngineRunner.Run(9);

			// Spikes strike every (100 - 80) / 100 s for 50 / 5; the tower (20, every 4.2 s) and the
			// soldier (10, every 0.5 s) shoot the nearest enemy.
			Assert.Same(nearTower, aim.objTarget);
			Assert.Same(nearSoldier, soldierAim.objTarget);
			// 9 s at one strike per 0.2 s gives 45 strikes of 10, or 450. The range allows for
			// start-up timing, and the modulus checks that only whole strikes landed.
			Assert.InRange(1000 - Health(onSpikes), 400, 460);
			Assert.Equal(0, (1000 - Health(onSpikes)) % 10);
			// In 9 s the turret lands one to three 20-point shots and the soldier six to twenty
			// 10-point shots.
			Assert.InRange(1000 - Health(nearTower), 20, 60);
			Assert.Equal(0, (1000 - Health(nearTower)) % 20);
			Assert.InRange(1000 - Health(nearSoldier), 60, 200);
			Assert.Equal(0, (1000 - Health(nearSoldier)) % 10);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
