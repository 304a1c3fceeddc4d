/*
 * Tests the support screen, whose entries share one set of detail labels and one level-up button.
 * Clicking an entry fills those labels from the saved level and the SupportDatas values and
 * records the chosen type in UIRunDatas. Clicking level-up charges the shown cost from UD_GOLD and
 * raises the saved level. Locked entries and the level-1 grant on reaching a game level are also
 * covered.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SupportTests : Scene
	{
		class Screen { public UILabel level, name, intro, data, cost; public UISupportLevelUp levelUp; public GameObject info, efx; }

		/// <summary>The support screen's shared detail labels and its level-up button (cost read from the cost label).</summary>
		static Screen SupportScreen()
		{
			var s = new Screen
			{
				level = Node<UILabel>("Level"), name = Node<UILabel>("Name"), intro = Node<UILabel>("Intro"),
				data = Node<UILabel>("Data"), cost = Node<UILabel>("NeedGold"),
				info = InfoPrefab(), efx = Prefab<UIWidget>("LevelUpEfx").gameObject,
			};
			s.levelUp = Button<UISupportLevelUp>("LevelUp", l =>
			{
				l.gameObject.AddComponent<UISprite>();
				Node<UILabel>("Text", l.gameObject);
				Sound(l.gameObject);
				l.objShowInfo = s.info;
				// The button is given the shared cost label, which the selected entry fills with
				// its price.
				l.objNeedGold = s.cost.gameObject;
			});
			return s;
		}

		static UISupportSelect Entry(Screen s, string name, int unlockLevel, Action<UISupportSelect> kind) =>
			Button<UISupportSelect>(name, e =>
			{
				kind(e);
				e.nUnLockGameLevel = unlockLevel;
				e.objShowLevel = s.level.gameObject;
				e.objShowName = s.name.gameObject;
				e.objShowIntro = s.intro.gameObject;
				e.objShowDataMatter = s.data.gameObject;
				e.objShowNeedGold = s.cost.gameObject;
				e.objLevelUpBtn = s.levelUp.gameObject;
				e.objLevelUpEfx = s.efx;
				var lockBtn = Node<UISupportLock>("Lock", e.gameObject);
				lockBtn.gameObject.AddComponent<BoxCollider2D>();
				lockBtn.objShowInfo = s.info;
				e.objLockBtn = lockBtn.gameObject;
			});

		/// <summary>The Warehouse entry (selected when the screen opens) and the Grenades entry at the given level.</summary>
		static UISupportSelect Grenades(Screen s, int level, long gold)
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 10);
			AntiDataManager.SaveIntData("SD_CANGKULEVEL", 1);
			AntiDataManager.SaveIntData("SD_SHOULEILEVEL", level);
			AntiDataManager.SaveLongData("UD_GOLD", gold);
			SupportDatas.CANGKU_BASECAPACITY = 100;
			SupportDatas.CANGKU_LVUPADDCAPACITY = 10;
			SupportDatas.CANGKU_LVUPNEEDGOLD = 100;
			SupportDatas.SHOULEI_POWER = 50;
			SupportDatas.SHOULEI_LVUPADDPOWER = 5;
			SupportDatas.SHOULEI_RANGE = 2;
			SupportDatas.SHOULEI_LVUPADDRANGE = 1;
			SupportDatas.SHOULEI_RELOADTIME = 10;
			SupportDatas.SHOULEI_LVUPADDRELOADTIME = 1;
			SupportDatas.SHOULEI_LVUPNEEDGOLD = 100;
			Entry(s, "Warehouse", 0, e => e.bCangku = true);
			return Entry(s, "Grenades", 0, e => e.bShoulei = true);
		}

		[Fact]
		public void UpgradingASupportSkillChargesTheShownCostAndRaisesItsLevel()
		{
			UIRoot();
			Achievements();
			var gold = GoldLabel();
			var s = SupportScreen();
			var grenades = Grenades(s, 4, 1000);
			Frames();
			// Warehouse level 1 costs 200 with a per-level price of 100, so the price is 100 ×
			// (level + 1).
			Assert.Equal(new[] { "Lv.1", "Warehouse", "200" }, new[] { s.level.text, s.name.text, s.cost.text });

			Click(grenades);
			var nl = Environment.NewLine;
			Assert.Equal("SHOULEI_DEF", UIRunDatas.STR_UI_SUPPORTTYPESELECT);
			Assert.Equal(new[] { "Lv.4", "Grenades", "500" }, new[] { s.level.text, s.name.text, s.cost.text });
			// Level 4 values: power 50 + 5 × 4 = 70, range 2 + 1 × 4 = 6, and recovery 10 − 1 × 4
			// = 6. The next level adds one more step to each.
			Assert.Equal("Now power:70" + nl + "Now range:6" + nl + "Now recovery time:6" + nl + nl +
				"Next power:75" + nl + "Next range:7" + nl + "Next recovery time:5", s.data.text);

			Click(s.levelUp);
			Frames();
			// 1000 − 500 leaves 500, which the gold label shows at once; level 5 then costs 100 ×
			// 6 = 600.
			Assert.Equal(500, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal("500", gold.text);
			Assert.Equal(5, AntiDataManager.LoadIntData("SD_SHOULEILEVEL"));
			Assert.Equal(new[] { "Lv.5", "600" }, new[] { s.level.text, s.cost.text });
			Assert.Equal(grenades.transform.position, GameObject.Find("LevelUpEfx(Clone)").transform.position);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ASupportSkillNeedsTheGoldAndStopsAtItsCap()
		{
			var root = UIRoot();
			Achievements();
			var s = SupportScreen();
			var grenades = Grenades(s, 89, 100);
			Frames();
			Click(grenades);
			// Level 89 costs 100 × 90 = 9000.
			Assert.Equal("9000", s.cost.text);

			Click(s.levelUp);
			AntiDataManager.SaveLongData("UD_GOLD", 10000);
			Click(s.levelUp);
			// With 10000 gold the second click reaches level 90, the cap, which clears the cost
			// label; 10000 − 9000 leaves 1000.
			Assert.Equal(new[] { "Lv.90MAX", "" }, new[] { s.level.text, s.cost.text });
			Click(s.levelUp);
			Frames();

			// Only the first click, which was short of gold, shows a message; the click at the cap
			// shows none and charges nothing.
			Assert.Equal(new[] { "No Gold！" }, Infos(root));
			Assert.Equal(1000, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(90, AntiDataManager.LoadIntData("SD_SHOULEILEVEL"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ALockedSupportSkillSaysWhichStageOpensIt()
		{
			var root = UIRoot();
			var s = SupportScreen();
			Grenades(s, 1, 0);
			var nuke = Entry(s, "NuclearBomb", 100, e => e.bHedan = true);
			Frames();

			// Unlock level 100 is above the saved game level 10, so the entry's button is disabled
			// and its lock is shown.
			Assert.False(nuke.GetComponent<UIButton>().isEnabled);
			Assert.True(nuke.objLockBtn.activeSelf);
			Click(nuke.objLockBtn.GetComponent<UISupportLock>());
			Frames();

			Assert.Equal(new[] { "Unlock condition: stage LV100" }, Infos(root));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ReachingAGameLevelGrantsTheFirstLevelOfItsSkillsOnce()
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 20);
			AntiDataManager.SaveIntData("SD_CANGKULEVEL", 3);
			Add<SupportUnlockCheck>();
			Frames();

			// At game level 20, SD_SHOULEILEVEL and SD_SHANGUANGLEVEL are granted 1. Warehouse
			// keeps its 3, because a grant does not lower a higher level, and the last three stay
			// at 0.
			Assert.Equal(new[] { 3, 1, 1, 0, 0, 0 }, new[] { "SD_CANGKULEVEL", "SD_SHOULEILEVEL", "SD_SHANGUANGLEVEL", "SD_RANSHAOLEVEL", "SD_PAOJILEVEL", "SD_NUKLEVEL" }
				.Select(k => AntiDataManager.LoadIntData(k)));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
