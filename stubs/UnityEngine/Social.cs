// Stand-in for UnityEngine.Social and UnityEngine.SocialPlatforms.ILocalUser (Unity 5.x game
// services, backed by Google Play Games on the device), as used by MyGoogleAPI and MyGooglePay.
// No game service here: sign-in of the local player succeeds at once; reported scores (the best per
// board) and achievement progress (the highest per achievement) are kept in memory, readable through
// Social.ReportedScores / Social.ReportedProgress; reporting while signed out calls back false and
// keeps nothing; showing the achievements or leaderboards only logs. Social.Reset() (for tests and
// hosts) signs out and forgets everything. Called members only.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        private sealed class LocalUser : ILocalUser
        {
            public bool authenticated { get; set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                callback?.Invoke(true);
            }
        }

        private static readonly LocalUser user = new LocalUser();
        private static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        private static readonly Dictionary<string, double> progress = new Dictionary<string, double>();

        public static ILocalUser localUser
        {
            get { return user; }
        }

        /// <summary>Best score reported per leaderboard id (for tests).</summary>
        public static IReadOnlyDictionary<string, long> ReportedScores
        {
            get { return scores; }
        }

        /// <summary>Highest progress (0..100) reported per achievement id (for tests).</summary>
        public static IReadOnlyDictionary<string, double> ReportedProgress
        {
            get { return progress; }
        }

        public static void ShowAchievementsUI()
        {
            Debug.Log("Social stand-in: achievements UI (" + progress.Count + " achievements reported)");
        }

        public static void ShowLeaderboardUI()
        {
            Debug.Log("Social stand-in: leaderboards UI (" + scores.Count + " boards reported)");
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!user.authenticated)
            {
                callback?.Invoke(false);
                return;
            }
            long best;
            if (!scores.TryGetValue(board, out best) || score > best)
                scores[board] = score;
            callback?.Invoke(true);
        }

        public static void ReportProgress(string achievementID, double progressValue, Action<bool> callback)
        {
            if (!user.authenticated)
            {
                callback?.Invoke(false);
                return;
            }
            double highest;
            if (!progress.TryGetValue(achievementID, out highest) || progressValue > highest)
                progress[achievementID] = progressValue;
            callback?.Invoke(true);
        }

        /// <summary>For tests and hosts: signed out, no scores, no progress.</summary>
        public static void Reset()
        {
            user.authenticated = false;
            scores.Clear();
            progress.Clear();
        }

        // PlayGamesPlatform.SignOut (stubs/GooglePlayGames) signs the local player out.
        internal static void SignOutLocalUser()
        {
            user.authenticated = false;
        }
    }
}
