/*
 * Exercises the daily sign-in panel through seeded save data. Each test writes the stored date,
 * day index and claimed flag, then builds seven day tiles wired into UILoadGiftState and runs
 * frames. It then checks which tiles accept clicks, which sprites they show, and what a click pays
 * out and records. EngineRunner.Reset separates repeated GiftPanel setups within one test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class DailyGiftTests : MenuScene
	{
		/// <summary>
		/// Compared by string against the stored UD_GIFTSAVEDATE, so both use the same short-date
		/// format.
		/// </summary>
		static readonly string Today = DateTime.Now.ToShortDateString();
		static readonly string Yesterday = DateTime.Now.AddDays(-1).ToShortDateString();

		/// <summary>
		/// Kept in a field so a test can read the running total text after a click.
		/// </summary>
		UILabel allCount;

		/// <summary>The sign-in panel: seven day tiles (sprite, collider, UIGetGift) and the running total label.</summary>
		GameObject[] GiftPanel(string savedDate, int index, int isGet)
		{
			// Saved state is written before any component exists, so the panel sees it on its
			// first frames.
			AntiDataManager.SaveStringData("UD_GIFTSAVEDATE", savedDate);
			AntiDataManager.SaveIntData("UD_GIFTINDEX", index);
			AntiDataManager.SaveIntData("UD_GIFTISGET", isGet);
			UIRoot();
			Achievements();
			allCount = Add<UILabel>("SignAllCount");
			allCount.gameObject.AddComponent<UILoadSigninAllCount>();
			var efx = Prefab<UISprite>("GiftEfx").gameObject;
			var row = new GameObject("Days");
			var days = Enumerable.Range(1, 7).Select(d =>
			{
				var gift = Node<UIGetGift>("Day" + d, row);
				gift.gameObject.AddComponent<UISprite>();
				gift.gameObject.AddComponent<BoxCollider2D>();
				// All tiles share one effect prefab and the total label; after one click exactly
				// one effect clone is expected under the row.
				gift.objEfx = efx;
				gift.objSignAllCount = allCount.gameObject;
				return gift.gameObject;
			}).ToArray();
			Add<UILoadGiftState>(setup: s =>
			{
				s.objDay1 = days[0]; s.objDay2 = days[1]; s.objDay3 = days[2]; s.objDay4 = days[3];
				s.objDay5 = days[4]; s.objDay6 = days[5]; s.objDay7 = days[6];
			});
			Frames();
			return days;
		}

		/// <summary>
		/// A tile counts as claimable only while its collider is enabled; Tile reports a disabled
		/// sprite as "hidden".
		/// </summary>
		static bool[] Claimable(GameObject[] days) => days.Select(d => d.GetComponent<BoxCollider2D>().enabled).ToArray();
		static string Tile(GameObject day) =>
			day.GetComponent<UISprite>().enabled ? day.GetComponent<UISprite>().spriteName : "hidden";

		[Fact]
		public void NextDayOffersTheNextTileAndClaimingPaysItsReward()
		{
			var days = GiftPanel(Yesterday, 0, 1);

			// Claimed yesterday at index 0: the index advances to 1, the flag clears and the date
			// becomes today, so only the second tile is clickable.
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_GIFTINDEX"));
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_GIFTISGET"));
			Assert.Equal(Today, AntiDataManager.LoadStringData("UD_GIFTSAVEDATE"));
			Assert.Equal(new[] { false, true, false, false, false, false, false }, Claimable(days));
			Assert.Equal(new[] { "yiling", "lingqu", "hidden" }, days.Take(3).Select(Tile));

			Click(days[1].GetComponent<UIGetGift>());

			Assert.Equal(5, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_GIFTISGET"));
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_SIGNINALLCOUNT"));
			Assert.Equal(1f, AntiDataManager.LoadFloatData("UD_SIGNCOUNT"));
			Assert.Equal("Cumulative signature 1 day", allCount.text);
			Assert.Equal("yiling", Tile(days[1]));
			Assert.All(Claimable(days), Assert.False);
			Assert.Single(days[0].transform.parent.GetComponentsInChildren<UISprite>(), s => s.name == "GiftEfx(Clone)");
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ClaimedTodayIsRefusedAndTheWeekStartsOnDayOneWhenNewOrAfterDaySeven()
		{
			// An empty saved date with index 0 offers only the first tile and stamps today's date.
			var days = GiftPanel("", 0, 0);
			Assert.Equal(new[] { true, false, false, false, false, false, false }, Claimable(days));
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_GIFTINDEX"));
			Assert.Equal(Today, AntiDataManager.LoadStringData("UD_GIFTSAVEDATE"));

			EngineRunner.Reset();
			// Already claimed today at index 2: nothing is clickable, the index stays, tiles up to
			// it show the claimed sprite and later ones stay hidden.
			days = GiftPanel(Today, 2, 1);
			Assert.All(Claimable(days), Assert.False);
			Assert.Equal(new[] { "yiling", "yiling", "yiling", "hidden" }, days.Take(4).Select(Tile));
			Assert.Equal(2, AntiDataManager.LoadIntData("UD_GIFTINDEX"));

			EngineRunner.Reset();
			// After the seventh day (index 6) the index wraps to 0, and the first tile pays 100
			// gold.
			days = GiftPanel(Yesterday, 6, 1);
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_GIFTINDEX"));
			Assert.Equal(new[] { true, false, false, false, false, false, false }, Claimable(days));
			Click(days[0].GetComponent<UIGetGift>());
			Assert.Equal(100, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
