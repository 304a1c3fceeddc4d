/*
 * Pays out gold for a completed video ad. A click asks UnityAdsManager to show an ad, and Update
 * then polls the static MyUnityAds flags. Once the ad finishes, fails or is skipped, this object
 * destroys itself.
 */
using UnityEngine;

public class UIUnityAdsShowAddGold : MonoBehaviour
{
    public GameObject objGetGoldEfx;
    public int lGoldMin;
    public int lGoldMax;
    bool bGetGold = false;
    public bool bTest = false;

    // Use this for initialization
    void Start()
    {
        bGetGold = false;
    }
    void OnClick()
    {
        UnityAdsManager.UnityadsCheckAndShow();
    }
    // Update is called once per frame
    void Update()
    {
        if (bGetGold == false)
        {
            if (MyUnityAds.bPlayFinished == true)
            {
                bGetGold = true;

                // The int overload of Random.Range excludes its maximum, so lGoldMin 10 and
                // lGoldMax 20 give a value from 10 to 19.
                int iRamdonGold = Random.Range(lGoldMin, lGoldMax);

                AntiDataManager.AddLongData("UD_GOLD", iRamdonGold);

                foreach (GameObject obj in GameObject.FindGameObjectsWithTag("GoldUI"))
                {
                    obj.SendMessage("LoadGold");
                }

                GameObject ef = NGUITools.AddChild(UIGetRoot.objUIRoot, objGetGoldEfx);
                ef.GetComponent<UIUnityGold>().SetUnityGiveGoldnum(iRamdonGold);
                Destroy(ef, 3.0f);

                // Clearing the static flag keeps a later check from paying out for the same ad
                // again.
                MyUnityAds.bPlayFinished = false;
                AchievementDatas.m_cGuanggao.AddNumAndCheckLevel();  //看广告成就

                // Destroy takes effect at the end of the frame, so the failure check below still
                // runs during this Update.
                Destroy(this.gameObject);
            }
            if ((MyUnityAds.bFailed == true) || (MyUnityAds.bSkip == true))
            {
                MyUnityAds.bFailed = false;
                MyUnityAds.bSkip = false;
                MyUnityAds.bPlayFinished = false;

                Destroy(this.gameObject);
            }
        }
    }
}
