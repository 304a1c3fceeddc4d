/*
 * Tests the defence upgrade screen, where the entries and one level-up button all write to the
 * same shared labels. Wall saves the player's level and gold and sets the wall's DefenseDatas
 * constants before its entry is built, so the first frames show its figures. The tests upgrade the
 * wall, hit the gold and level-100 limits, and click the lock of an entry whose unlock stage is
 * above the saved level.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class DefenseTests : Scene
	{
		/// <summary>
		/// The shared labels, the level-up button and the notice prefab, passed to each entry so
		/// all of them point at the same objects.
		/// </summary>
		class Screen { public UILabel name, now, next, cost; public GameObject levelUpBtn, info; public UIDefenseLevelUp levelUp; }

		/// <summary>The defence screen's shared detail labels, its level-up button and the notice prefab.</summary>
		static Screen DefenseScreen()
		{
			var s = new Screen
			{
				name = Node<UILabel>("Name"), now = Node<UILabel>("Now"), next = Node<UILabel>("Next"), cost = Node<UILabel>("NeedGold"),
				info = InfoPrefab(),
			};
			// The level-up button gets a sprite, a text label, sound and the same four labels the
			// entries fill, so an upgrade refreshes what the selection shows.
			s.levelUp = Button<UIDefenseLevelUp>("LevelUp", l =>
			{
				l.gameObject.AddComponent<UISprite>();
				Node<UILabel>("Text", l.gameObject);
				Sound(l.gameObject);
				l.objShowLableName = s.name.gameObject;
				l.objNowLevelData = s.now.gameObject;
				l.objNextLevelData = s.next.gameObject;
				l.objNeedGold = s.cost.gameObject;
				l.objShowInfo = s.info;
				l.objUpEfx = Prefab<UIWidget>("UpEfx").gameObject;
			});
			s.levelUpBtn = s.levelUp.gameObject;
			return s;
		}

		/// <summary>One defence entry with its own level badge and lock overlay.</summary>
		static UIDefenseSelect Entry(Screen s, string name, int unlockLevel, System.Action<UIDefenseSelect> kind) =>
			Button<UIDefenseSelect>(name, d =>
			{
				kind(d);
				d.nUnLockGameLevel = unlockLevel;
				d.objShowLableName = s.name.gameObject;
				d.objNowLevelData = s.now.gameObject;
				d.objNextLevelData = s.next.gameObject;
				d.objNeedGold = s.cost.gameObject;
				d.objLevelUpBtn = s.levelUpBtn;
				d.objShowLevelLbl = Node<UILabel>("Level", d.gameObject).gameObject;
				var lockBtn = Node<UIDefenseLock>("Lock", d.gameObject);
				lockBtn.gameObject.AddComponent<BoxCollider2D>();
				lockBtn.objShowInfo = s.info;
				d.objLockBtn = lockBtn.gameObject;
			});

		/// <summary>
		/// With these constants, level 2 shows 1000 + 100 × 2 = 1200 now and 1300 next, at a cost
		/// of 100 + 100 × 2 = 300.
		/// </summary>
		static UIDefenseSelect Wall(Screen s, int level, long gold)
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 10);
			AntiDataManager.SaveIntData("WALL_LEVEL", level);
			AntiDataManager.SaveLongData("UD_GOLD", gold);
			DefenseDatas.WALL_HEALT = 1000;
			DefenseDatas.WALL_HEALTADDNUM = 100;
			DefenseDatas.WALL_BASEGOLD = 100;
			DefenseDatas.WALL_LVUPNEEDGOLD = 100;
			var wall = Entry(s, "Wall", 0, d => d.isWall = true);
			// Gives the level-up button the wall's own badge, whose text is checked after an
			// upgrade.
			s.levelUp.objWallShowLevelLbl = wall.objShowLevelLbl;
			return wall;
		}

		[Fact]
		public void UpgradingTheWallChargesItsCostAndShowsTheNextLevel()
		{
			UIRoot();
			Achievements();
			var gold = GoldLabel();
			var s = DefenseScreen();
			var wall = Wall(s, 2, 1000);
			Frames();

			Assert.Equal("WALL_DEF", UIRunDatas.STR_UI_DEFENSETYPESELECT);
			Assert.Equal(new[] { "Base", "Now：1200", "Next：1300", "300" }, new[] { s.name.text, s.now.text, s.next.text, s.cost.text });
			Assert.Equal("2", Text(wall.objShowLevelLbl));
			Assert.Equal("BtnLvUp", s.levelUpBtn.GetComponent<UISprite>().spriteName);

			Click(s.levelUp);
			Frames();

			// 1000 - 300 = 700; level 3 then shows 1300 now, 1400 next and a cost of 400.
			Assert.Equal(700, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal("700", gold.text);
			Assert.Equal(3, AntiDataManager.LoadIntData("WALL_LEVEL"));
			Assert.Equal(new[] { "Now：1300", "Next：1400", "400" }, new[] { s.now.text, s.next.text, s.cost.text });
			Assert.Equal("3", Text(wall.objShowLevelLbl));
			var efx = wall.objShowLevelLbl.transform.Find("UpEfx(Clone)");
			Assert.Equal(new Vector3(0, 28.5f, 0), efx.localPosition);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void TheWallStopsAtLevelHundredAndNeedsTheGold()
		{
			var root = UIRoot();
			Achievements();
			var s = DefenseScreen();
			var wall = Wall(s, 99, 100);
			Frames();

			// Level 99 costs 100 + 100 × 99 = 10000, more than the 100 gold held, so this click
			// gives No Gold. After 20000 is saved, the next click reaches level 100 with 10000
			// left and shows 1000 + 100 × 100 = 11000.
			Click(s.levelUp);
			AntiDataManager.SaveLongData("UD_GOLD", 20000);
			Click(s.levelUp);
			Assert.Equal(10000, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(100, AntiDataManager.LoadIntData("WALL_LEVEL"));
			Assert.Equal("100(MAX)", Text(wall.objShowLevelLbl));
			Assert.Equal(new[] { "Now：11000", "MAX", "" }, new[] { s.now.text, s.next.text, s.cost.text });
			// At level 100 the click only adds the maximum-level notice.
			Click(s.levelUp);
			Frames();

			Assert.Equal(new[] { "No Gold！", "Maximum Level！" }, Infos(root));
			Assert.Equal(10000, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(100, AntiDataManager.LoadIntData("WALL_LEVEL"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ADefenceLockedBelowItsStageSaysWhichStageOpensIt()
		{
			var root = UIRoot();
			var s = DefenseScreen();
			// Wall also saves UD_GAMELEVEL 10, below the grid's unlock stage 12, so the grid's
			// button is disabled and its lock shown.
			Wall(s, 0, 0);
			var grid = Entry(s, "PowerGrid", 12, d => d.isDianwang = true);
			Frames();

			Assert.False(grid.GetComponent<UIButton>().isEnabled);
			Assert.True(grid.objLockBtn.activeSelf);
			Click(grid.objLockBtn.GetComponent<UIDefenseLock>());
			Frames();

			Assert.Equal(new[] { "Unlock condition: stage LV12" }, Infos(root));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
