// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity), as used by
// src/MyFBInitLoginShare.cs. No network here: Init completes at once, the log-in succeeds, and a
// share is only logged (and kept in FB.SharedLinks for tests) before its callback is called.
// Called members only.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
    }

    public interface ILoginResult : IResult
    {
    }

    public interface IShareResult : IResult
    {
    }

    public static class FB
    {
        private sealed class Result : ILoginResult, IShareResult
        {
            public string Error { get { return null; } }
            public bool Cancelled { get { return false; } }
        }

        private static readonly List<Uri> sharedLinks = new List<Uri>();

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn { get; private set; }

        /// <summary>The links shared so far (for tests).</summary>
        public static IReadOnlyList<Uri> SharedLinks
        {
            get { return sharedLinks; }
        }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void LogInWithPublishPermissions(IEnumerable<string> permissions,
            FacebookDelegate<ILoginResult> callback)
        {
            IsLoggedIn = IsInitialized;
            callback?.Invoke(new Result());
        }

        public static void ShareLink(Uri contentURL, string contentTitle, string contentDescription,
            Uri photoURL, FacebookDelegate<IShareResult> callback)
        {
            sharedLinks.Add(contentURL);
            UnityEngine.Debug.Log("Facebook stand-in: shared " + contentURL + " \"" + contentTitle + "\"");
            callback?.Invoke(new Result());
        }
    }
}
