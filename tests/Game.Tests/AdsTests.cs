using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

namespace Game.Tests
{
	public class AdsTests : MenuScene
	{
		[Fact]
		public void InterstitialShowsOnlyAfterTheCoolDown()
		{
			var log = new List<string>();
			Debug.Output = log.Add;
			var ads = Add<MyAdmobAds>(setup: a => { a.bAdmobAdsSwitch = true; a.fRequestTime = 20; });
			Frames();

			// Entering the main menu during the first 20 s asks for nothing.
			Add<AdmobShow>();
			Frames();
			Assert.Null(ads.interstitial);

			EngineRunner.Run(20);
			Assert.True(MyAdmobAds.bNotFirstInMain);
			Add<AdmobShow>();
			Frames();
			var shown = ads.interstitial;
			Assert.Contains("AdMob stand-in: interstitial ca-app-pub-0000000000000000/0000000000 shown", log);

			// Closing it starts the cool-down again: a request now is ignored, one after 20 s loads a new ad.
			ads.MyShowInterstitial();
			Assert.Same(shown, ads.interstitial);
			EngineRunner.Run(21);
			ads.MyShowInterstitial();
			Assert.NotSame(shown, ads.interstitial);
			Assert.Empty(EngineRunner.Errors);
		}

		/// <summary>The persistent Unity Ads object: MyUnityAds with its UnityAdsManager (30 s between ads).</summary>
		static MyUnityAds UnityAds()
		{
			// A fresh start of the game: no ad watched or allowed yet.
			MyUnityAds.bPlayFinished = MyUnityAds.bSkip = MyUnityAds.bFailed = false;
			MyUnityAds.bUnityAdsCanShow = MyUnityAds.bUnityadsNewRequest = false;
			var go = new GameObject("UnityAds");
			go.SetActive(false);
			var ads = go.AddComponent<MyUnityAds>();
			ads.strUnityAdsGameID = "1000000";
			go.AddComponent<UnityAdsManager>().fRequestTime = 30;
			go.SetActive(true);
			return ads;
		}

		static UIUnityAdsShowAddGold GoldAdButton(UIUnityAdsShowAddGold button)
		{
			button.objGetGoldEfx = GoldEfxPrefab();
			button.lGoldMin = 100;
			button.lGoldMax = 200;
			return button;
		}

		[Fact]
		public void WatchedRewardedVideoAddsGoldOnceAndCountsTheAd()
		{
			var root = UIRoot();
			Achievements(a => { a.Guanggao.LevelUpNeedNum = 1; a.Guanggao.nGiveDiamond = 10; });
			var gold = GoldLabel();
			UnityAds();
			var point = new GameObject("AdsPoint") { tag = "unityadsshowpoint" };
			var buttonPrefab = GoldAdButton(Prefab<UIUnityAdsShowAddGold>("UnityAdsBtn"));
			Frames();
			EngineRunner.Run(30);

			// Once ads may show, the menu places the ad button under its point.
			Add<UnityAdsCheckBtnShow>(setup: c => c.objPlayUnityadsBtn = buttonPrefab.gameObject);
			Frames();
			var button = point.GetComponentInChildren<UIUnityAdsShowAddGold>();
			Assert.NotNull(button);

			Click(button);
			Frames();

			long got = AntiDataManager.LoadLongData("UD_GOLD");
			Assert.InRange(got, 100, 199);
			Assert.Equal(got.ToString(), gold.text);
			Assert.Equal("+" + got, root.GetComponentInChildren<UIUnityGold>().GetComponent<UILabel>().text);
			// The watched-ads achievement: one ad is its threshold here.
			Assert.Equal(1, AntiDataManager.LoadIntData("GuanggaoachLV"));
			Assert.Equal(0, AntiDataManager.LoadIntData("Guanggaoach"));
			Assert.Equal(10, AntiDataManager.LoadLongData("UD_DIAMOND"));
			Assert.Equal(new[] { "sxym Feast for the eyes Lv.1" }, AchPopups(root));
			Assert.True(button == null);
			Assert.False(MyUnityAds.bPlayFinished || MyUnityAds.bUnityAdsCanShow);
			Frames(5);
			Assert.Equal(got, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void NoRewardBeforeTheCoolDownOrForASkippedAd()
		{
			var ads = UnityAds();
			var button = Add<UIUnityAdsShowAddGold>(setup: b => GoldAdButton(b));
			Frames();

			Click(button);
			Frames();
			Assert.True(button != null);
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_GOLD"));

			// The ad service reports the ad skipped: the button goes, with no gold.
			ads.HandleShowResult(ShowResult.Skipped);
			Frames();
			Assert.True(button == null);
			Assert.False(MyUnityAds.bSkip);
			Assert.Equal(0, AntiDataManager.LoadLongData("UD_GOLD"));
			Assert.Equal(0, AntiDataManager.LoadIntData("GuanggaoachLV"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void NoAdsStateRemovesTheNoAdsButton()
		{
			(GameObject noAds, Transform other) Shop()
			{
				var grid = Add<UIGrid>("Buttons", g => g.cellWidth = 200);
				var noAds = Node<UILabel>("NoAds", grid.gameObject).gameObject;
				var other = Node<UILabel>("Diamonds", grid.gameObject).transform;
				Add<UICheckNoAdsClearBtn>(setup: c => { c.objNoAdsBtn = noAds; c.objNoadsParent = grid.gameObject; });
				EngineRunner.Run(0.1f);
				return (noAds, other);
			}

			AntiDataManager.SaveFloatData("UD_ISSHOWADS", 1);
			var shown = Shop();
			Assert.True(shown.noAds != null);
			Assert.Equal(200, shown.other.localPosition.x);

			// After a purchase the flag is 0: the button goes and the grid closes the gap.
			AntiDataManager.SaveFloatData("UD_ISSHOWADS", 0);
			EngineRunner.Reset();
			var cleared = Shop();
			Assert.True(cleared.noAds == null);
			Assert.Equal(0, cleared.other.localPosition.x);
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
