/*
 * Checks the menu's achievement panel end to end. Test buttons first raise the saved counters.
 * Panel entries are then built by Entry, wired by reflection the way the inspector would. Each
 * entry checks its achievement, shows a level, pays its reward, resets its counter and raises a
 * popup under the UI root. Thresholds must go to Achievements before any entry exists, because
 * every asserted level and reward follows from its numbers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class AchievementTests : MenuScene
	{
		/// <summary>
		/// Every weapon key is listed so the pieces reward can be checked by summing
		/// WD_&lt;name&gt;_HAVEQUALITYPIECES over all of them, whichever weapon receives it.
		/// </summary>
		static readonly string[] Weapons = { "BOW", "PISTOL", "MACHINEGUN", "SANDAN", "SNIPERRIFLE", "JIATELIN", "ROCK", "COOL", "JUPIAN", "SHENGBO", "JIGUANG" };

		/// <summary>Thresholds of the achievement panel, in round numbers.</summary>
		static void Thresholds(AchievementDatas a)
		{
			// The first test's rewards come from these numbers: 50 gold from each of the gold and
			// diamond entries gives UD_GOLD 100, fAddDiamondnum 10 gives UD_DIAMOND 10, and
			// fAddPieces 5 gives a pieces sum of 5.
			a.cAchKillNum.fLevelUpKillnum = 1000;
			a.cAchSkillnum.fLevelUpSkillnum = 30;
			a.cAchGold.fLevelUpGold = 10000; a.cAchGold.fAddGoldnum = 50;
			a.cAchDiamond.fLevelUpDiamond = 50; a.cAchDiamond.fAddGoldnum = 50;
			a.cAchQuality.fLevelUpQuality = 1;
			a.cAchAmmoBuy.fLevelUpAmmoBuy = 50; a.cAchAmmoBuy.fAddAmmo = 10;
			a.cAchSign.fLevelUpSign = 1; a.cAchSign.fAddDiamondnum = 10;
			a.cAchWeapon.fAddPieces = 5;
			a.cAchPieces.fLevelUpPieces = 10;
			a.cAchGameLevel.fLevelUpGameLevel = 10;
		}

		/// <summary>A panel entry with its level label (a child) and the shared info label, as the inspector wires it.</summary>
		static T Entry<T>(UILabel info) where T : Component => Add<T>(setup: e =>
		{
			// GetField returns null for a missing field, so an entry type without objShowLevel,
			// objShowInfo or strInfo throws here. The "Lv" label is the entry's first child, which
			// Level depends on.
			typeof(T).GetField("objShowLevel").SetValue(e, Node<UILabel>("Lv", e.gameObject).gameObject);
			typeof(T).GetField("objShowInfo").SetValue(e, info.gameObject);
			typeof(T).GetField("strInfo").SetValue(e, typeof(T).Name + " info");
		});

		static string Level(Component entry) => entry.transform.GetChild(0).GetComponent<UILabel>().text;

		[Fact]
		public void TestButtonsRaiseCountersAndThePanelLevelsUpAndPays()
		{
			// Starting values sit close to the thresholds so that one click of each button crosses
			// them. Game level 19 ends with the stage entry at Lv.2, and the ammo capacity of 50
			// is checked as 55.
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 19);
			AntiDataManager.SaveFloatData("UD_NOMINUSWALLBLOODCOUNT", 9);
			AntiDataManager.SaveIntData("WD_COOL_AMMOSMAX", 50);
			var root = UIRoot();
			Achievements(Thresholds);
			var buttons = new Component[] { Add<Addcgoldtest>(), Add<addcdiamondtest>(), Add<Addqualitytest>(), Add<Addsigntest>(),
				Add<addkillnumtest>(), Add<addskillnumtest>(), Add<addammobuy>(), Add<AddPieces>(), Add<Addgetweopon>(),
				Add<Addwallheattest>(), Add<addgameLevel>() };
			Frames();
			foreach (var b in buttons) Click(b);

			// Opening the panel: each entry checks its achievement, then shows the level.
			var info = Add<UILabel>("Info");
			// Entries are created only after the clicks, so their checks see the raised counters.
			var entries = new Component[] { Entry<AchGoldInfo>(info), Entry<AchDiamondInfo>(info), Entry<AchWeaponQualityInfo>(info),
				Entry<AchSignInfo>(info), Entry<AchKillNumInfo>(info), Entry<AchSkillNumInfo>(info), Entry<AchAmmoBuyInfo>(info),
				Entry<AchPieceInfo>(info), Entry<AchGetWeaponInfo>(info), Entry<AchWallNoMinusHealt>(info) };
			var stage = Entry<AchGamelevelInfo>(info);
			Frames(2);

			Assert.All(entries, e => Assert.Equal("Lv.1", Level(e)));
			Assert.Equal("Lv.2", Level(stage));
			// Eleven popups: one for each of the ten entries plus the stage entry.
			Assert.Equal(11, AchPopups(root).Length);
			Assert.Contains("bwcf Millionaires Lv.1", AchPopups(root));
			Assert.Contains("pzxf Quality pioneer Lv.1", AchPopups(root));
			// Rewards: gold from the gold and diamond achievements, diamonds from signing, ammo capacity, pieces.
			Assert.Equal(100, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(10, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(55, AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX"));
			Assert.Equal(5, Weapons.Sum(w => AntiDataManager.LoadIntData("WD_" + w + "_HAVEQUALITYPIECES")));
			// Counters start again from zero.
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_CONSUMPTIONGOLD"));
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_QUATILYUPCOUNT"));
			Assert.Equal(0f, AntiDataManager.LoadFloatData("UD_SIGNCOUNT"));
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_ALLKILLCOUNT"));
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_HAVEWEAPONNUM"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_ACHMANYRIVERSTOCORSS"));

			// Clicking an entry writes its strInfo into the shared info label.
			Click(entries[0]);
			Assert.Equal("AchGoldInfo info", info.text);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void BelowTheThresholdAtTheCapOrAlreadyPaidNothingMoves()
		{
			// 999 kills is one short of the 1000 threshold. The skill counts sit far past their
			// threshold of 30, yet both are expected to stay as they are.
			AntiDataManager.SaveIntData("UD_ALLKILLCOUNT", 999);
			AntiDataManager.SaveFloatData("AchSkillNum", 5);
			AntiDataManager.SaveFloatData("UD_ALLSKILLCOUNT", 9000);
			AntiDataManager.SaveFloatData("UD_SIGNCOUNT", 1);
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 20);
			var root = UIRoot();
			Achievements(Thresholds);
			var info = Add<UILabel>("Info");
			Entry<AchKillNumInfo>(info);
			Entry<AchSkillNumInfo>(info);
			Entry<AchGamelevelInfo>(info);
			Entry<AchSignInfo>(info);
			Frames(2);
			// Only the game-level and sign entries pay here; the sign count of 1 meets its
			// threshold of 1.
			Assert.Equal(new[] { "ggzj Many Rivers to Cross Lv.2", "jcbc Days and months multiplying Lv.1" }, AchPopups(root));

			// Opening the panel again pays nothing more.
			var sign = Entry<AchSignInfo>(info);
			Entry<AchGamelevelInfo>(info);
			Frames(2);
			Assert.Equal("Lv.1", Level(sign));
			Assert.Equal(10, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(2, AchPopups(root).Length);
			Assert.Equal(0f, AntiDataManager.LoadFloatData("AchKillNum"));
			Assert.Equal(999, AntiDataManager.LoadIntData("UD_ALLKILLCOUNT"));
			Assert.Equal(5f, AntiDataManager.LoadFloatData("AchSkillNum"));
			Assert.Equal(9000f, AntiDataManager.LoadFloatData("UD_ALLSKILLCOUNT"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
