/*
 * Tests the persistent game-services object: sign-in at Start, the delayed first-game achievement,
 * leaderboard posts from the menu buttons, changing account, the no-framework exit and the share
 * button. The constructor clears Social's recorded reports, sends Debug output into log and adds
 * the UI root and MyGoogleAPI. The tests then check what reached Social.ReportedProgress and
 * ReportedScores and what was logged.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class GameServicesTests : MenuScene, IDisposable
	{
		readonly List<string> log = new List<string>();

		/// <summary>The menu with the persistent game-services object (MyGoogleAPI), which signs in at Start.</summary>
		public GameServicesTests()
		{
			Social.Reset();
			Debug.Output = log.Add;
			UIRoot();
			Add<MyGoogleAPI>(setup: g => g.objNoframework = Prefab<NoFrameExitApp>("NoFramework").gameObject);
		}

		/// <summary>
		/// Because the class lists IDisposable itself, this explicit method takes the interface
		/// over from Scene's, so it must call Scene's Dispose for the engine reset.
		/// </summary>
		void IDisposable.Dispose()
		{
			Social.Reset();
			Dispose();
		}

		[Fact]
		public void SignedInPlayerReachesAchievementsAndLeaderboards()
		{
			AntiDataManager.SaveLongData("UD_ALLGOLD", 5000);
			Add<GooglePlayManager>();
			var post = Add<NGUIPostLeader>(setup: p => p.bGold = true);
			var showAch = Add<NGUIShowAch>();
			var showLead = Add<NGUIShowLead>();
			Frames();
			Assert.True(Social.localUser.authenticated);

			// Five seconds after Start, the first-game achievement is reported.
			EngineRunner.Run(6);
			Assert.Equal(100, Social.ReportedProgress["ACHIEVEMENT_FIRST_GAME_ID"]);
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_ACHFIRSTGAME"));

			// Post the gold score, then open the achievements and leaderboards screens.
			Click(post);
			Click(showAch);
			Click(showLead);
			Assert.Equal(5000, Social.ReportedScores["LEADERBOARD_GOLD_ID"]);
			Assert.Contains(log, l => l.StartsWith("Social stand-in: achievements UI"));
			Assert.Contains(log, l => l.StartsWith("Social stand-in: leaderboards UI"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ScoreIsDroppedWhileSignedOutAndPostedAfterChangingAccount()
		{
			AntiDataManager.SaveLongData("UD_ALLGOLD", 5000);
			var post = Add<NGUIPostLeader>(setup: p => p.bGold = true);
			var change = Add<NGUIChanageaccount>();
			Frames();
			// Signing out after Start's sign-in means the following post meets a signed-out
			// player.
			GooglePlayGames.PlayGamesPlatform.Instance.SignOut();

			Click(post);
			Assert.False(Social.ReportedScores.ContainsKey("LEADERBOARD_GOLD_ID"));

			// Changing account signs out and in again; the score then goes through.
			Click(change);
			Assert.True(Social.localUser.authenticated);
			Click(post);
			Assert.Equal(5000, Social.ReportedScores["LEADERBOARD_GOLD_ID"]);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void TimeAndStageButtonsPostPlayedTimeAndSavedLevel()
		{
			AntiDataManager.SaveIntData("UD_GAMELEVEL", 7);
			var time = Add<NGUIPostLeader>(setup: p => p.bTime = true);
			var stage = Add<NGUIPostLeader>(setup: p => p.bStage = true);
			EngineRunner.Run(3);

			Click(time);
			Click(stage);
			// Played time in milliseconds since the game began; the first time post reports all of
			// it and also saves it as UD_ALLGAMETIME.
			long played = (long)(Time.time * 1000f);
			Assert.True(played >= 3000);
			Assert.Equal(played, Social.ReportedScores["LEADERBOARD_TIME_ID"]);
			Assert.Equal(played, AntiDataManager.LoadLongData("UD_ALLGAMETIME"));
			Assert.Equal(7, Social.ReportedScores["LEADERBOARD_STAGE_ID"]);

			// A second post adds only the time since the first.
			float first = Time.time;
			EngineRunner.Run(2);
			Click(time);
			// Only the seconds since the first post are added: about 3000 + 2000 = 5000 ms, which
			// stays under 6000 only if the first 3000 were not counted again.
			long total = played + (long)((Time.time - first) * 1000f);
			Assert.True(total < 6000);
			Assert.Equal(total, Social.ReportedScores["LEADERBOARD_TIME_ID"]);
			Assert.Equal(total, AntiDataManager.LoadLongData("UD_ALLGAMETIME"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void FirstGameAchievementWaitsForSignIn()
		{
			Add<GooglePlayManager>();
			var change = Add<NGUIChanageaccount>();
			Frames();
			GooglePlayGames.PlayGamesPlatform.Instance.SignOut();

			// Six seconds take in the achievement's first try while signed out, so nothing is
			// reported and the flag stays 0.
			EngineRunner.Run(6);
			Assert.False(Social.ReportedProgress.ContainsKey("ACHIEVEMENT_FIRST_GAME_ID"));
			Assert.Equal(0, AntiDataManager.LoadIntData("UD_ACHFIRSTGAME"));

			// Signed in later, the next try reports it and marks it done.
			Click(change);
			EngineRunner.Run(5);
			Assert.Equal(100, Social.ReportedProgress["ACHIEVEMENT_FIRST_GAME_ID"]);
			Assert.Equal(1, AntiDataManager.LoadIntData("UD_ACHFIRSTGAME"));
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void NoFrameworkDialogExitButtonQuits()
		{
			Add<MyAdmobAds>(setup: a => a.bAdmobAdsSwitch = true);
			var exit = Add<NoFrameExitApp>();
			Frames();

			Click(exit);

			Assert.True(EngineRunner.QuitRequested);
			Assert.Empty(EngineRunner.Errors);
		}

		[Fact]
		public void ShareButtonSharesThroughFacebook()
		{
			// SharedLinks is static and may already hold links, so the test counts relative to its
			// size before.
			int shared = FB.SharedLinks.Count;
			var share = Add<UIShareFB>();
			Add<MyFBInitLoginShare>(setup: f => f.strShareURL = "https://example.com/lastdefense");
			Frames();

			Click(share);
			// A frame after the click lets the share go out, and bClick is cleared by then.
			Frames();

			Assert.False(MyFBInitLoginShare.bClick);
			Assert.Equal(shared + 1, FB.SharedLinks.Count);
			Assert.Equal("https://example.com/lastdefense", FB.SharedLinks[shared].ToString());
			Assert.Empty(EngineRunner.Errors);
		}
	}
}
