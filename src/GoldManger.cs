/*
 * Static helpers over the stored gold balance. GetGold tests whether the balance covers an amount.
 * MinusGold deducts it and updates the all-gold and consumption totals, the gold achievement and
 * the leaderboard through AddAllGoldCount.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class GoldManger : MonoBehaviour
{

    void Awake()
    {
    }
  
    void Start()
    {
    }

    public static bool GetGold(long lGold)
    {
        bool bReturn=false;
        ObscuredLong TotalGold = AntiDataManager.LoadLongData("UD_GOLD");
        // Equal counts as enough, so a balance of 500 against a cost of 500 returns true.
        if (TotalGold >= lGold)
        {
            bReturn = true;
        }
        else
        {
            bReturn = false;
        }
        return bReturn;
    }
    public static void MinusGold(long lGold)
    {
        ObscuredLong TotalGold = AntiDataManager.LoadLongData("UD_GOLD");
        // Deducts without checking the balance, so call GetGold first.
        TotalGold -= lGold;
        AntiDataManager.SaveLongData("UD_GOLD", TotalGold);
        //add Gold
        AddAllGoldCount(lGold);
        //add Consumption Gold
        AntiDataManager.AddLongData("UD_CONSUMPTIONGOLD",lGold);
        AchievementDatas.m_cAchGold.CheckLevelAddLV();
    }

    public static void AddAllGoldCount(long lGold)
    {
        // Each call adds to UD_ALLGOLD and then posts the gold leaderboard score.
        AntiDataManager.AddLongData("UD_ALLGOLD", lGold);
        GooglePlayManager.AddGoldLeaderboardScore();
    }

    void InitUserDatas()
    {
        float fTempValue = 0f;
        // The long balance is loaded into a float, and a stored zero triggers the starting grant.
        fTempValue = AntiDataManager.LoadLongData("UD_GOLD");
        if (fTempValue == 0)
        {
            AntiDataManager.AddLongData("UD_GOLD", 5000000);
        }

    }

}
