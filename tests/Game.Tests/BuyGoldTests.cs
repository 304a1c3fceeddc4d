/*
 * Tests UIBuyGold's trade of diamonds for gold, its refusal when diamonds run short, and
 * UIBuyDiamond's free grant. Each test reads its results from the save store and from the gold and
 * diamond labels.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BuyGoldTests : MenuScene
	{
		/// <summary>The button that buys 1000 gold for 4 diamonds.</summary>
		static UIBuyGold BuyGold() => Add<UIBuyGold>(setup: b => { b.lGold = 1000; b.lNeedGold = 4; b.objShowInfo = InfoPrefab(); });

		[Fact]
		public void BuyingGoldSpendsDiamondsAndCountsTowardTheDiamondAchievement()
		{
			AntiDataManager.SaveLongData("UD_DIAMOND", 10);
			var root = UIRoot();
			// A threshold of 8 spent diamonds and a 50-gold reward, so the second 4-diamond buy
			// reaches it exactly.
			Achievements(a => { a.cAchDiamond.fLevelUpDiamond = 8; a.cAchDiamond.fAddGoldnum = 50; });
			var gold = GoldLabel();
			var diamonds = DiamondLabel();
			var buy = BuyGold();
			Frames();

			Click(buy);
			// 10 - 4 = 6 diamonds, 1000 gold, and the 4 spent counted in UD_CONSUMPTIONDIAMOND.
			Assert.Equal(6, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(1000, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(4, AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND"));
			Assert.Equal("1000", gold.text);
			Assert.Equal("6", diamonds.text);

			// The second buy brings the diamonds spent to the threshold: level 1, 50 gold more, counter cleared.
			Click(buy);
			Assert.Equal(2, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(2050, AntiDataManager.LoadLongData("UD_GOLD"));
			// AchDiamond holds the achievement level as a float.
			Assert.Equal(1f, AntiDataManager.LoadFloatData("AchDiamond"));
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND"));
			Assert.Equal("2050", gold.text);
			Assert.Equal(new[] { "fjtx The richest in the world Lv.1" }, AchPopups(root));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ShortOfDiamondsShowsNoDiamondAndChangesNothing()
		{
			AntiDataManager.SaveLongData("UD_DIAMOND", 3);
			var root = UIRoot();
			Achievements();
			var buy = BuyGold();
			Frames();

			Click(buy);
			Frames();

			// 3 diamonds are below the cost of 4, so only the notice appears and no stored value
			// changes.
			Assert.Equal(new[] { "No Diamond！" }, Infos(root));
			Assert.Equal(3, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void FreeDiamondButtonAddsItsDiamonds()
		{
			AntiDataManager.SaveLongData("UD_DIAMOND", 5);
			var diamonds = DiamondLabel();
			var free = Add<UIBuyDiamond>(setup: b => b.nDiamond = 100);
			Frames();

			Click(free);

			// 5 saved + 100 from the button.
			Assert.Equal(105, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal("105", diamonds.text);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
