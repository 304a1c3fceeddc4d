/*
 * Static helpers over the stored diamond balance. GetDiamond only tests whether the balance covers
 * an amount, and MinusDiamond deducts it without any check, so callers test first, as UIBuyGold
 * does.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class DiamondManager : MonoBehaviour {

    // Use this for initialization
    void Start () {

	}

    public static bool GetDiamond(long lDiamond)
    {
        bool bReturn = false;
        ObscuredLong TotalGold = AntiDataManager.LoadLongData("UD_DIAMOND");
        // Equal counts as enough, so a balance of 100 against a cost of 100 returns true.
        if (TotalGold >= lDiamond)
        {
            bReturn = true;
        }
        else
        {
            bReturn = false;
        }
        return bReturn;
    }
    public static void MinusDiamond(long lDiamond)
    {
        ObscuredLong TotalGold = AntiDataManager.LoadLongData("UD_DIAMOND");
        TotalGold -= lDiamond;
        AntiDataManager.SaveLongData("UD_DIAMOND", TotalGold);
        AntiDataManager.AddLongData("UD_CONSUMPTIONDIAMOND", lDiamond);  //add Consumption Diamond
        // Re-checks the diamond achievement level after the new balance and consumption total are
        // saved.
        AchievementDatas.m_cAchDiamond.CheckLevelAddLV();

    }

}
