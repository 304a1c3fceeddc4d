// Stand-in for the Google Mobile Ads (AdMob) Unity plug-in, GoogleMobileAds.Api (GMA 3.x API), as
// used by MyAdmobAds. No ad network here: an ad loads at once when asked (AdLoaded is raised inside
// LoadAd) and an interstitial is shown and closed at once (AdOpened, then AdClosed, inside Show).
// Called members only.
using System;

// Events the game listens to but that nothing here raises (a failed load, a tap on a banner).
#pragma warning disable CS0067

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public enum AdPosition
    {
        Top,
    }

    public class AdSize
    {
        public static AdSize SmartBanner { get; } = new AdSize();
    }

    /// <summary>A banner: loads at once on LoadAd; Show only makes it visible (open/close follow
    /// a tap on a real banner, which never happens here).</summary>
    public class BannerView
    {
        public event EventHandler<EventArgs> AdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdOpened;
        public event EventHandler<EventArgs> AdClosing;
        public event EventHandler<EventArgs> AdClosed;
        public event EventHandler<EventArgs> AdLeftApplication;

        private readonly string adUnitId;
        private bool loaded;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            AdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            UnityEngine.Debug.Log("AdMob stand-in: banner " + adUnitId + (loaded ? " shown" : " not loaded"));
        }

        public void Destroy()
        {
            loaded = false;
        }
    }

    /// <summary>An interstitial: loads at once on LoadAd (AdLoaded); Show raises AdOpened then
    /// AdClosed (the player saw and closed it). One show per load, as a real one.</summary>
    public class InterstitialAd
    {
        public event EventHandler<EventArgs> AdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdOpened;
        public event EventHandler<EventArgs> AdClosed;

        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            AdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (!loaded)
                return;
            loaded = false;
            UnityEngine.Debug.Log("AdMob stand-in: interstitial " + adUnitId + " shown");
            AdOpened?.Invoke(this, EventArgs.Empty);
            AdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }
}
