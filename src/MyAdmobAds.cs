/*
 * Runs one persistent interstitial controller that paces ads on a timer. After start it waits
 * fRequestTime seconds; then MyShowInterstitial may build and load a new InterstitialAd, and the
 * loaded callback shows it at once. Closing or failing restarts the wait. A load left pending for
 * 300 s of frame time is dropped, which also restarts the wait. The first instance to start claims
 * OBJ_ADMOB and survives scene loads, while later copies return early and their Update does
 * nothing. bNotFirstInMain turns true when the first wait ends, and AdmobShow checks it before
 * asking for an ad.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class MyAdmobAds : MonoBehaviour
{
    private string adsBannerUnitId = string.Empty;
    private string adsInterstitialUnitId = string.Empty;
    /// <summary>
    /// Master gate: when false, Update does nothing and MyShowInterstitial refuses.
    /// </summary>
    private bool bCanShowAdmobAds = false;
    public bool bAdmobAdsSwitch = false;
    /// <summary>
    /// Seconds of wait, measured from fTimeStart, before an interstitial may be requested.
    /// </summary>
    public float fRequestTime = 20.0f;
    private float fTimeStart = 0f;
    private float fTimeCount = 0f;
    private float fTimeoutStart = 0f;
    /// <summary>
    /// Frame time summed while a load is pending; 300 s or more abandons it.
    /// </summary>
    private float fTimeoutCount = 0f;
    public static GameObject OBJ_ADMOB;
    public static bool bNotFirstInMain = false;
    /// <summary>
    /// True during the wait; MyShowInterstitial is refused while it is set.
    /// </summary>
    private bool bAdsNewRequest = false;

    private static string outputMessage = string.Empty;
    public static string OutputMessage
    {
        set { outputMessage = value; }
    }

    /// <summary>
    /// True from the load request until the ad loads, fails or times out.
    /// </summary>
    private bool bIsGetNewRequest = false;

    private BannerView bannerView;
    public InterstitialAd interstitial;

    void Awake()
    {
        // Awake runs before Start, so OBJ_ADMOB is still null for the first instance, which resets
        // the static flag; later copies leave it alone.
        if (OBJ_ADMOB != null)
            return;
        bNotFirstInMain = false;
    }

    // Use this for initialization
    void Start()
    {
        if (OBJ_ADMOB != null)
            return;

        OBJ_ADMOB = gameObject;

        // Keeps the screen from dimming while the game runs.
        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;

        if (AntiDataManager.LoadFloatData("UD_ISSHOWADS") == 1)
        {
            bCanShowAdmobAds = true;
            bAdsNewRequest = true;
        }
        else
        {
            bCanShowAdmobAds = false;
        }

        if (bAdmobAdsSwitch)
        {
            bCanShowAdmobAds = true;
            bAdsNewRequest = true;
        }

        // These two lines overwrite the choices above: the wait always starts, and ads run only
        // when the inspector switch bAdmobAdsSwitch is on, whatever UD_ISSHOWADS holds.
        bAdsNewRequest = true;
        bCanShowAdmobAds = bAdmobAdsSwitch;

        DontDestroyOnLoad(gameObject);

        if (bCanShowAdmobAds)
        {
            InitInterstitialAdsUnitID("ca-app-pub-0000000000000000/0000000000");
        }

        fTimeStart = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        if (bCanShowAdmobAds)
        {
            if (bAdsNewRequest)
            {
                // Example: fRequestTime 20 and fTimeStart 3.0 end the wait at Time.time 23.0,
                // which clears bAdsNewRequest so a request is allowed.
                fTimeCount = Time.time - fTimeStart;
                if (fTimeCount >= fRequestTime)
                {
                    fTimeCount = 0f;
                    fTimeoutCount = 0f;
                    bAdsNewRequest = false;
                    bIsGetNewRequest = false;
                    bNotFirstInMain = true;
                }
            }

            if (bIsGetNewRequest)
            {
                fTimeoutCount += Time.deltaTime;
                // The !bAdsNewRequest test keeps a timeout from restarting a wait already in
                // progress.
                if (fTimeoutCount >= 300.0f && !bAdsNewRequest)
                {
                    fTimeStart = Time.time;
                    fTimeCount = 0f;
                    fTimeoutCount = 0f;
                    bIsGetNewRequest = false;
                    bAdsNewRequest = true;
                }
            }
        }
    }

    public void InitBannerAdsUnitID(string adsBannerID)
    {
        adsBannerUnitId = adsBannerID;
    }

    public void InitInterstitialAdsUnitID(string adsInterstitialID)
    {
        adsInterstitialUnitId = adsInterstitialID;
    }

    public void MyRequestBanner()
    {
        RequestBanner();
    }

    public void MyShowBanner()
    {
        // bannerView stays null until MyRequestBanner runs, so call that first.
        bannerView.Show();
    }

    public void MyDestroyBanner()
    {
        bannerView.Destroy();
    }

    public void MyRequestInterstitial()
    {
    }

    public void MyShowInterstitial()
    {
        // Only marks a load as pending and starts it; the ad is shown later, in
        // HandleInterstitialLoaded.
        if (!bAdsNewRequest && bCanShowAdmobAds)
        {
            bIsGetNewRequest = true;
            RequestInitInterstitial();
        }
    }

    public void MyDestroyInterstitial()
    {
        if (interstitial != null)
        {
            interstitial.Destroy();
            Debug.Log("Clear Interstitial");
        }
    }

    public void MyInitInterstitial()
    {
    }

    // Returns an ad request with custom ad targeting.
    private AdRequest createAdRequest()
    {
        // Marks the request as not child-directed.
        return new AdRequest.Builder()
            .TagForChildDirectedTreatment(false)
                .Build();
    }

    // Init BannerView
    private void RequestBanner()
    {
        string adUnitId = adsBannerUnitId;

        // Create a smart banner at the top of the screen.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        // Register for ad events.
        bannerView.AdLoaded += HandleAdLoaded;
        bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        bannerView.AdOpened += HandleAdOpened;
        bannerView.AdClosing += HandleAdClosing;
        bannerView.AdClosed += HandleAdClosed;
        bannerView.AdLeftApplication += HandleAdLeftApplication;

        // Load a banner ad.
        bannerView.LoadAd(createAdRequest());
    }

    private void RequestInitInterstitial()
    {
        string adUnitId = adsInterstitialUnitId;

        // Create an interstitial.
        interstitial = new InterstitialAd(adUnitId);

        // Register for ad events.
        interstitial.AdLoaded += HandleInterstitialLoaded;
        interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
        interstitial.AdOpened += HandleInterstitialOpened;
        interstitial.AdClosed += HandleInterstitialClosed;

        // Load an interstitial ad.
        interstitial.LoadAd(createAdRequest());
    }

    // Show interstitial ad.
    private void ShowInterstitial()
    {
        // Reached from the loaded callback, so IsLoaded is normally true; otherwise only a log
        // line is printed and the ad is not retried here.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        else
        {
            print("Interstitial is not ready yet.");
        }
    }

    #region Banner callback handlers

    public void HandleAdLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLoaded event received.");
    }

    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleFailedToReceiveAd event received with message: " + args.Message);
    }

    public void HandleAdOpened(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdOpened event received");
    }

    void HandleAdClosing(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosing event received");
    }
    public void HandleAdClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleAdLeftApplication event received");
    }
    #endregion

    #region Interstitial callback handlers
    // Called when an ad request has successfully loaded.
    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
        //Success Clear TimeoutCount
        fTimeoutCount = 0f;

        // The wait is not restarted here but on close, so the fRequestTime gap counts from when
        // the ad is dismissed.
        bIsGetNewRequest = false;

        ShowInterstitial();
    }

    // Called when an ad request failed to load.
    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        // Sets the unit ID that Start used; the wait then restarts, so the next try comes
        // fRequestTime seconds later.
        InitInterstitialAdsUnitID("ca-app-pub-0000000000000000/0000000000");
        
        //Clear timeout count
        fTimeoutCount = 0f;
        
        fTimeStart = Time.time;
        bAdsNewRequest = true;
        bIsGetNewRequest = false;
    }

    // Called when an ad is shown.
    public void HandleInterstitialOpened(object sender, EventArgs args)
    {
    }

    // Called when the ad is closing.
    void HandleInterstitialClosing(object sender, EventArgs args)
    {
    }

    // Called when the ad is closed.
    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        //Success Clear TimeoutCount
        fTimeoutCount = 0f;

        fTimeStart = Time.time;
        bAdsNewRequest = true;
        bIsGetNewRequest = false;
    }

    // Called when the ad click caused the user to leave the application.
    public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
    }
    #endregion
}
