/*
 * Counts ad views toward a repeating reward. Each call adds one, and on reaching LevelUpNeedNum
 * the count resets, the level rises, gold and diamonds are added, the achievement is unlocked
 * through Google Play, tagged gold and diamond UI objects are told to reload, and a popup shows
 * the new level. Both counters persist through AntiDataManager keys.
 */
using UnityEngine;
[System.Serializable]
public class GuangGao
{
    public GameObject objUpEfx;//升级效果
    public int LevelUpNeedNum;
    public long nGiveGold;
    public long nGiveDiamond;



    public GuangGao()
    {
    }
    public int nNowGuanggaoNum
    {
        set
        {
            AntiDataManager.SaveIntData("Guanggaoach", value);
        }
        get
        {
            return AntiDataManager.LoadIntData("Guanggaoach");
        }
    }
    public int nNowGuanggaoLevel
    {
        set
        {
            AntiDataManager.SaveIntData("GuanggaoachLV", value);
        }
        get
        {
            return AntiDataManager.LoadIntData("GuanggaoachLV");
        }
    }
    public void AddNumAndCheckLevel()
    {
        // The increment loads and then saves storage. With LevelUpNeedNum 3, the third call
        // triggers the reward and sets the count back to 0.
        nNowGuanggaoNum++;
        if(nNowGuanggaoNum >= LevelUpNeedNum)
        {     
            nNowGuanggaoNum = 0;
            nNowGuanggaoLevel += 1;

            AntiDataManager.AddLongData("UD_GOLD", nGiveGold);
            AntiDataManager.AddLongData("UD_DIAMOND",nGiveDiamond);
            //解锁成就
            GooglePlayManager.UnlockAdsACH();
            //刷新ui
            GameObject[] goldUi = GameObject.FindGameObjectsWithTag("GoldUI");
            // The reload runs after the currency is added, so the displays show the new totals.
            foreach (GameObject g in goldUi)
            {
                g.SendMessage("LoadGold");
            }               
            GameObject[] diamondUi = GameObject.FindGameObjectsWithTag("DiamondUI");
            foreach (GameObject g in diamondUi)
            {
                g.SendMessage("LoadDiamond");
            }

            GameObject objSmog = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
            objSmog.transform.localPosition = new Vector3(0, 80, 0);
            objSmog.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "sxym";
            objSmog.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Feast for the eyes Lv." + nNowGuanggaoLevel.ToString();
        }
    }
}
