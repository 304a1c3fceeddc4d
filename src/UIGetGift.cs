/*
 * Handles a click on the daily sign-in claim button. It spawns an effect, adds one to the
 * cumulative sign-in count, marks today's gift as taken and disables the button. It then pays a
 * reward chosen by the stored UD_GIFTINDEX day. Afterwards it updates the sign-in achievement and
 * tells every object tagged GoldUI or DiamondUI to reload its label.
 */
using UnityEngine;

/// <summary>
/// 点击每日签到领取按钮
/// </summary>

public class UIGetGift : MonoBehaviour
{
    public GameObject objEfx;
    public GameObject objSignAllCount;
    // Use this for initialization
    void Start()
    {
 
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        //播放特效
        NGUITools.AddChild(transform.parent.gameObject,objEfx);

        //生成累积签到天数变量
        AntiDataManager.AddIntData("UD_SIGNINALLCOUNT", 1);

        //调用方法 UILoadSigninAllCount 让累积签到天数变量加载显示
        objSignAllCount.GetComponent<UILoadSigninAllCount>().LoadSigninAllCount();

        // Turning off the collider blocks a second click in this session. UD_GIFTISGET = 1 is the
        // flag UILoadGiftState reads on the next load to decide whether the cycle moves on.
        GetComponent<BoxCollider2D>().enabled=false;
        GetComponent<UISprite>().spriteName="yiling";
        AntiDataManager.SaveIntData("UD_GIFTISGET",1);

        int nCountIndex = AntiDataManager.LoadIntData("UD_GIFTINDEX");
        // Index 0-6 maps to days one to seven, alternating gold and diamonds. Any other value pays
        // nothing.
        switch (nCountIndex)
        {
            case 0:
                AntiDataManager.AddLongData("UD_GOLD",100);
                break;
            case 1:
                AntiDataManager.AddLongData("UD_DIAMOND", 5);
                break;
            case 2:
                AntiDataManager.AddLongData("UD_GOLD", 500);
                break;
            case 3:
                AntiDataManager.AddLongData("UD_DIAMOND", 10);
                break;
            case 4:
                AntiDataManager.AddLongData("UD_GOLD", 1000);
                break;
            case 5:
                AntiDataManager.AddLongData("UD_DIAMOND", 20);
                break;
            case 6:
                AntiDataManager.AddLongData("UD_GOLD", 2000);
                break;
        }

        //生成每日签到天数精灵变量
        AntiDataManager.AddFloatData("UD_SIGNCOUNT",1);
        //加载显示每日签到天数
        AchievementDatas.m_cAchSign.CheckLevelAddLV();

        //刷新金币与钻石属性
        GameObject[] gameObjects = GameObject.FindGameObjectsWithTag("GoldUI");
        // SendMessage without options needs a LoadGold receiver, such as UILoadGold, on each
        // tagged object, or Unity logs an error.
        foreach (GameObject gameObject in gameObjects)
        {
            gameObject.SendMessage("LoadGold");
        }
        GameObject[] gameObject2s = GameObject.FindGameObjectsWithTag("DiamondUI");
        foreach (GameObject gameObject2 in gameObject2s)
        {
            gameObject2.SendMessage("LoadDiamond");
        }
    }
}
