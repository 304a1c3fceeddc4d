// Stand-in for the Unity Ads 1.x plug-in, UnityEngine.Advertisements, as used by MyUnityAds and
// UnityAdsCheckBtnShow. No ad network here: once initialised an ad is always ready, and Show plays
// it at once and reports ShowResult.Finished (a watched ad) through ShowOptions.resultCallback.
// Called members only.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished,
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        private static bool initialized;

        public static bool isSupported
        {
            get { return true; }
        }

        public static void Initialize(string appId, bool testMode)
        {
            initialized = true;
        }

        public static bool IsReady()
        {
            return initialized;
        }

        public static void Show()
        {
            Show(null, null);
        }

        /// <summary>Plays the ad at once: Finished, or Failed when not initialised (as the SDK).</summary>
        public static void Show(string zoneId, ShowOptions options)
        {
            ShowResult result = initialized ? ShowResult.Finished : ShowResult.Failed;
            Debug.Log("Unity Ads stand-in: ad " + (zoneId ?? "(default zone)") + " " + result);
            if (options != null && options.resultCallback != null)
                options.resultCallback(result);
        }
    }
}
