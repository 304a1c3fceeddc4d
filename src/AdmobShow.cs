/*
 * Reports the stage leaderboard score on start, then requests an interstitial in 71 of 100 cases
 * once ads are ready.
 */
using UnityEngine;

public class AdmobShow : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

        GooglePlayManager.AddStageLeaderboardScore();
        if (MyAdmobAds.bNotFirstInMain && Random.Range(0, 100) <= 70)
        {
            MyAdmobAds.OBJ_ADMOB.GetComponent<MyAdmobAds>().MyShowInterstitial();
        }
    }
}
