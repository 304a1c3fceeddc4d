/*
 * Grants the game-level achievement when the stored level count is a multiple of the configured
 * step. It then sets a shown flag, stores the achievement level, unlocks the achievement through
 * Google Play and spawns a popup under the UI root. Every property access reads or writes storage
 * through AntiDataManager.
 */
using UnityEngine;

[System.Serializable]
public class AchGameLevel
{
    public GameObject objUpEfx;//升级效果
    
    public float fLevelUpGameLevel;//关卡升级需求
    public float fAddWeaponPower;//加武器强化

    public float fAchGameLevelLV
    {
        set
        {
            AntiDataManager.SaveFloatData("AchGameLevel", value);
        }
        get
        {
            return AntiDataManager.LoadFloatData("AchGameLevel");
        }
    }
    public void CheckLevelAddLV()
    {
        int nGameLevelValue = AntiDataManager.LoadIntData("UD_GAMELEVEL");
        float fAchShown = AntiDataManager.LoadFloatData("UD_ACHMANYRIVERSTOCORSS");
        // The shown flag stops this from repeating, and nothing here clears it. With step 5, level
        // 10 passes because 10 % 5 == 0.
        if (nGameLevelValue % fLevelUpGameLevel == 0 && fAchShown == 0)
        {
            AntiDataManager.SaveFloatData("UD_ACHMANYRIVERSTOCORSS", 1);
            // Integer division is stored as a float, so level 10 with step 5 stores 2.
            fAchGameLevelLV = nGameLevelValue / (int)fLevelUpGameLevel;
            //解锁成就
            GooglePlayManager.UnlockStageACH();
            {
                GameObject objSmog = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
                objSmog.transform.localPosition = new Vector3(0, 80, 0);
                objSmog.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "ggzj";
                objSmog.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Many Rivers to Cross Lv." + fAchGameLevelLV.ToString();
            }
            
        }
    }
}
