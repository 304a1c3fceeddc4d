using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class KillsAndDropsTests : BattleScene
	{
		// The engine's random sequence is seeded where the game rolls: with seed 14 the first
		// Random.Range(0, 100) is 4 (under the 7 % drop chance), Range(0, 101) is 4 (a diamond box)
		// and Range(0, 5) is 0 (the first weapon's pieces); seed 16 gives 8 (a store box), seed 18
		// gives 13 (an ammo box), seed 0 gives 73 (a pieces box).

		/// <summary>A hero bullet's trigger arriving at <paramref name="target"/>.</summary>
		static GameObject HeroShot(GameObject target)
		{
			var shot = Node<BoxCollider2D>("Shot", null, target.transform.position);
			shot.gameObject.tag = "herobullet";
			return shot.gameObject;
		}

		[Fact]
		public void AKillPaysGoldCountsAndItsDroppedDiamondIsPickedUp()
		{
			AntiDataManager.SaveLongData("UD_GOLD", 100);
			AntiDataManager.SaveLongData("UD_DIAMOND", 5);
			AntiDataManager.SaveFloatData("AchKillNum", 1);
			var root = Battlefield();
			Achievements();
			var gold = GoldLabel();
			var diamonds = DiamondLabel();
			var enemy = Enemy(EnemyPrefab(health: 10), 3);
			var body = Body(enemy);
			Frames();
			RunDatas.F_WEAPONFIREPOWER = 10;
			RunDatas.F_WEAPONDOUBLEPOWERCHANCE = RunDatas.F_WEAPONSHOTBREAKCHANCE = RunDatas.F_WEAPONHITBACKCHANCE = RunDatas.F_WEAPONSLOWTIME = -1;

			Object.Instantiate(BulletPrefab(), body.transform.position, Quaternion.identity);
			Frames(2);
			// 2 gold plus the kill achievement's level 1.
			Assert.True(body.GetComponent<Animator>().GetBool("dead"));
			Assert.Equal(103, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(3, RunDatas.L_STAGEGETGOLD);
			Assert.Equal("103", gold.text);
			Assert.False(body.GetComponent<BoxCollider2D>().enabled);
			var bar = body.GetComponent<EnemysAnmEvent>().objDelUIHealt;
			Assert.Same(root.transform, bar.transform.parent);
			Assert.Equal(0, bar.GetComponent<UIProgressBar>().value);

			// The death clip's events.
			Random.InitState(14);
			body.GetComponent<EnemysAnmEvent>().RemoveParent();
			body.GetComponent<EnemysAnmEvent>().DelObjParent();
			Random.InitState(14);
			Frames();
			Assert.True(enemy == null);
			Assert.True(bar == null);
			Assert.Empty(RunDatas.LST_ENEMYS);
			Assert.Equal(1, RunDatas.L_KILLENEMYNUM);
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_ALLKILLCOUNT"));
			var box = GameObject.Find("DropBox(Clone)");

			HeroShot(box);
			Frames();
			Assert.True(box == null);
			var piece = GameObject.Find("Piece(Clone)");
			EngineRunner.Run(0.6f);
			Assert.Equal(new Vector3(-8.38f, 4.49f, 0), piece.transform.position);
			EngineRunner.Run(0.5f);
			Assert.True(piece == null);
			Assert.Equal(6, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal("6", diamonds.text);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void StoreAmmoAndPieceBoxesGiveTheirRewards()
		{
			AntiDataManager.SaveIntData("UD_STAGE", 1);
			var root = Battlefield();
			Achievements();
			var store = StoreBar();
			var boxPrefab = DropBoxPrefab();
			Frames();
			RunDatas.F_CANGKUMAX = 100;
			RunDatas.F_CANGKUNOW = 90;
			RunDatas.F_WEAPONAMMO = 100;
			RunDatas.F_WEAPONNOWAMMO = 50;
			GameObject Box(int seed, float y)
			{
				Random.InitState(seed);
				var b = (GameObject)Object.Instantiate(boxPrefab, new Vector3(2, y, 0), Quaternion.identity);
				Frames();
				return b;
			}

			// A store box: a quarter of the store back when its piece arrives, capped at the top.
			var box = Box(16, 2);
			var other = Node<BoxCollider2D>("NotABullet", null, box.transform.position);
			Frames();
			Assert.True(box != null);
			HeroShot(box);
			EngineRunner.Run(1.1f);
			Assert.Equal(100, RunDatas.F_CANGKUNOW);
			Assert.Equal(1, store.value);
			Assert.Single(Clones("CangkuAddEfx"));
			Object.Destroy(other.gameObject);

			// An ammo box: 20 rounds for the weapon in hand.
			HeroShot(Box(18, 0));
			Frames();
			Assert.Equal(70, RunDatas.F_WEAPONNOWAMMO);
			Assert.True(RunDatas.B_LOADAMMO);

			// A pieces box on stage 1: five crossbow pieces, counted for the achievement.
			box = Box(0, -2);
			Random.InitState(14);
			HeroShot(box);
			Frames();
			Assert.Equal(5, AntiDataManager.LoadIntData("WD_BOW_HAVEQUALITYPIECES"));
			Assert.Equal(5, AntiDataManager.LoadIntData("UD_ALLPIECESCOUNT"));
			Assert.Equal(1, RunDatas.L_PIECESNUM);

			// The developer's pieces button adds ten to the count.
			Click(Add<AddPieces>());
			Assert.Equal(15, AntiDataManager.LoadIntData("UD_ALLPIECESCOUNT"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
