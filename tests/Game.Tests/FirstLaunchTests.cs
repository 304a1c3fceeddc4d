/*
 * Tests what launching the game writes to and reads from the save. MenuScene adds builders for the
 * reward and achievement pop-ups on top of Scene's. Launch resets a few statics, adds the data
 * components with their table values and steps one frame so their start-up code runs. The first
 * test launches over an empty save and checks the starting values. The second launches, edits the
 * save, resets the engine and launches again to see that the save is kept.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Scene pieces of the menu screens' tests beyond Scene's: the "+N" reward pop-up and the achievement pop-ups.</summary>
	public abstract class MenuScene : Scene
	{
		/// <summary>A "+N" reward pop-up prefab (UIUnityGold) whose label is on the same object.</summary>
		protected static GameObject GoldEfxPrefab()
		{
			var efx = Prefab<UIUnityGold>("GetGoldEfx");
			efx.gameObject.AddComponent<UILabel>();
			efx.objGoldNum = efx.gameObject;
			return efx.gameObject;
		}

		/// <summary>Achievement pop-ups under the root: icon sprite and level text.</summary>
		protected static string[] AchPopups(GameObject root) =>
			root.GetComponentsInChildren<UIAchEfxGetshowitem>()
				.Select(a => a.objSpr.GetComponent<UISprite>().spriteName + " " + Text(a.objLblLevel)).ToArray();
	}

	public class FirstLaunchTests : MenuScene
	{
		/// <summary>Starts the game: a new process (statics at their defaults) loading the menu scene.</summary>
		static void Launch()
		{
			// Both flags start false and the level at 0, so the later asserts that find them true
			// and 1 show that the launch set them.
			RunDatas.B_ISMUSIC = RunDatas.B_ISSOUND = false;
			RunDatas.L_GAMELEVEL = 0;
			// With a pieces level of 2 saved first, this cut of 2 per level takes the bow's
			// 20-piece quality cost down to 20 - 2 x 2 = 16.
			Achievements(a => { a.cAchPieces.fMinusPieces = 2; });
			Add<DefaultWeaponDatas>(setup: w => { w.BOW_BASEFIREPOWER = 10; w.PISTOL_BASEFIREPOWER = 20; w.BOW_UPQUALITYPIECES = 20; });
			Add<DefenseDatas>(setup: d => d.nWallHealt = 500);
			Add<SupportDatas>(setup: s => s.nCangkuBaseCapacity = 100);
			Add<LoadGameDatas>();
			// One frame runs the added components' start-up, and the asserts that follow read the
			// save it wrote.
			Frames();
		}

		[Fact]
		public void FirstLaunchWritesTheStartingSave()
		{
			AntiDataManager.SaveFloatData("AchPieces", 2);
			Launch();

			Assert.Equal(1, AntiDataManager.LoadIntData("firstgame"));
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_GAMELEVEL"));
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_STAGE"));
			Assert.Equal(1, RunDatas.L_GAMELEVEL);
			Assert.Equal("shounu", AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"));
			Assert.Equal("", AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1"));
			Assert.Equal(new[] { 1, 1, 1, 0, 0 }, new[] { "SHOUNU", "SHOUQIANG", "ZIDONGBUQIANG", "JUJI", "JIATELIN" }
				.Select(w => AntiDataManager.LoadIntData("UD_HAVE_" + w)));
			Assert.Equal(10, AntiDataManager.LoadIntData("WD_BOW_FIREPOWER"));
			Assert.Equal(20, AntiDataManager.LoadIntData("WD_PISTOL_FIREPOWER"));
			Assert.Equal(1, AntiDataManager.LoadIntData("WD_BOW_UPFIREPOWERLEVEL"));
			Assert.Equal(0, AntiDataManager.LoadIntData("WD_BOW_QUALITY"));
			Assert.Equal(0, AntiDataManager.LoadIntData("WALL_LEVEL"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_NOMUSIC"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_ISSHOWADS"));
			Assert.Equal(DateTime.Now.ToShortDateString(), AntiDataManager.LoadStringData("UD_GIFTSAVEDATE"));
			Assert.True(RunDatas.B_ISMUSIC && RunDatas.B_ISSOUND);
			// Upgrade tables: the quality-piece cost less the pieces achievement (level 2 x 2).
			Assert.Equal(16, DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES);
			Assert.Equal(500, DefenseDatas.WALL_HEALT);
			Assert.Equal(100, SupportDatas.CANGKU_BASECAPACITY);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void LaterLaunchKeepsTheSaveAndReadsTheSoundFlags()
		{
			Launch();
			AntiDataManager.SaveIntData("WD_BOW_FIREPOWER", 15);
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 7);
			AntiDataManager.SaveStringData("UD_EQ_NOMALWEAPON", "shouqiang");
			AntiDataManager.SaveFloatData("UD_NOMUSIC", 0);
			// The reset clears the scene and the statics but keeps PlayerPrefs, so the second
			// Launch meets the edited save as a restarted game would.
			EngineRunner.Reset();

			Launch();

			Assert.Equal(15, AntiDataManager.LoadIntData("WD_BOW_FIREPOWER"));
			Assert.Equal("shouqiang", AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"));
			Assert.Equal(7, RunDatas.L_GAMELEVEL);
			// UD_NOMUSIC saved as 0 turns music off while sound stays on.
			Assert.False(RunDatas.B_ISMUSIC);
			Assert.True(RunDatas.B_ISSOUND);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
