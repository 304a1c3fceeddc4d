/*
 * Wraps Unity Ads for one persistent object: the first instance initializes the SDK, registers
 * itself in OBJ_UNITYADS and survives scene loads. Static flags report state to other scripts.
 * Update latches readiness, and the rewarded-video callback records whether the last ad finished,
 * was skipped or failed.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class MyUnityAds : MonoBehaviour
{
    public static GameObject OBJ_UNITYADS;
    public string strUnityAdsGameID;
    public string strZoneId;
    public string strNoSkipVideoID;
    public bool bTestMode;

    public static bool bPlayFinished;
    public static bool bUnityAdsCanShow;
    public static bool bUnityadsNewRequest;
    public static bool bFailed;
    public static bool bSkip;

    void Awake()
    {
        // An instance created after OBJ_UNITYADS is set skips SDK initialization.
        if (OBJ_UNITYADS != null)
        {
            return;
        }

        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(strUnityAdsGameID, bTestMode);
        }
    }

    // Use this for initialization
    void Start()
    {
        if (OBJ_UNITYADS != null)
        {
            return;
        }

        OBJ_UNITYADS = this.gameObject;
        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        // Latched once an ad is ready; the shown code never sets it back to false.
        if (!bUnityadsNewRequest && Advertisement.IsReady())
        {
            bUnityadsNewRequest = true;
        }

    }

    public void ShowSkipVideo()
    {
        // Shows without a result callback, so none of the static outcome flags change.
        Advertisement.Show();
    }

    public void ShowRewardedVideo()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show(null, options);
    }

    public void HandleShowResult(ShowResult result)
    {
        // Every outcome clears bUnityAdsCanShow, so UnityAdsManager must count fRequestTime again
        // before the next rewarded ad.
        switch (result)
        {
            case ShowResult.Finished:
                bPlayFinished = true;
                bSkip = false;
                bFailed = false;
                bUnityAdsCanShow = false;
                break;
            case ShowResult.Skipped:
                bPlayFinished = false;
                bSkip = true;
                bFailed = false;
                bUnityAdsCanShow = false;
                break;
            case ShowResult.Failed:
                bPlayFinished = false;
                bSkip = false;
                bFailed = true;
                bUnityAdsCanShow = false;
                break;
        }
    }
}
