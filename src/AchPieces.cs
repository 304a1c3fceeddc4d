/*
 * Raises the fragment achievement one level per call when the stored piece counter reaches the
 * next threshold. It then clears the counter, unlocks the achievement through Google Play and
 * shows a popup with the new level. Because the counter is cleared, each threshold counts only
 * pieces gathered since the last level-up.
 */
using UnityEngine;

[System.Serializable]
public class AchPieces
{
    public GameObject objUpEfx;//升级效果
    
    public float fLevelUpPieces;//FRAGMENTS升级需求
    public float fMinusPieces;//关卡升级减需求
    public float fLvMax;//最高等 -1等级
    public float fAchPieceslLV
    {
        set
        {
            AntiDataManager.SaveFloatData("AchPieces", value);
        }
        get
        {
            return AntiDataManager.LoadFloatData("AchPieces");
        }
    }
    public void CheckLevelAddLV()
    {
        int nAllPiecesCount = AntiDataManager.LoadIntData("UD_ALLPIECESCOUNT");
        // The cast covers only LV + 1, so at level 2 with step 50 the counter must reach 150. A
        // zero count never qualifies, and the level stops at fLvMax.
        if (fAchPieceslLV < fLvMax && nAllPiecesCount > 0 && nAllPiecesCount >= (int)(fAchPieceslLV + 1) * fLevelUpPieces)
        {
            fAchPieceslLV++;
            AntiDataManager.SaveIntData("UD_ALLPIECESCOUNT", 0);
            //解锁成就
            GooglePlayManager.UnlockDebirsACH();
            {
                GameObject objSmog = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
                objSmog.transform.localPosition = new Vector3(0, 80, 0);
                objSmog.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "spdr";
                objSmog.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Piece of talent Lv." + fAchPieceslLV.ToString();
            }
        }
    }
}
