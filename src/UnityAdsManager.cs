/*
 * Gates rewarded ads with a cooldown. After an ad has once been ready, Update allows showing when
 * fRequestTime seconds have passed since fTimeStart. UnityadsCheckAndShow shows an ad when allowed
 * and restarts the cooldown either way.
 */
using UnityEngine;

public class UnityAdsManager : MonoBehaviour
{
    public float fRequestTime;
    private float fTimeStart;
    private float fTimeCount;

    // Use this for initialization

    void Start()
    {

        fTimeStart = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        if (MyUnityAds.bUnityadsNewRequest)
        { 
            if (!MyUnityAds.bUnityAdsCanShow) 
            { 
                fTimeCount = Time.time - fTimeStart;
                // For example, fRequestTime 60 and fTimeStart 10 allow an ad from Time.time 70.
                if (fTimeCount >= fRequestTime) 
                {
                    fTimeCount = 0f;
                    MyUnityAds.bUnityAdsCanShow = true; 
                } 
            } 
        }
    }

    public static void UnityadsCheckAndShow()
    {
        if (MyUnityAds.bUnityAdsCanShow) 
        {  
            MyUnityAds.OBJ_UNITYADS.GetComponent<MyUnityAds>().ShowRewardedVideo();
            // The static method resets the timer on the UnityAdsManager attached to OBJ_UNITYADS,
            // so one must sit on that object.
            MyUnityAds.OBJ_UNITYADS.GetComponent<UnityAdsManager>().fTimeStart = Time.time; 
        }
        else
        {
            MyUnityAds.OBJ_UNITYADS.GetComponent<UnityAdsManager>().fTimeStart = Time.time; 
        }
    }
}
