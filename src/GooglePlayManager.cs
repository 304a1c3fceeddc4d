/*
 * Exposes static wrappers over the Google Play Games object in MyGoogleAPI.OBJ_GOOGLE, and each
 * wrapper catches and discards every exception, so a missing object or a failed call reports
 * nothing and the game keeps running. Leaderboard methods load a saved total from AntiDataManager
 * and submit it under a fixed board key. Achievement methods report progress 100.0 for a fixed
 * key. The component's own Start begins a timed retry loop that unlocks the first-game achievement
 * once sign-in is done, then stores a flag so it is not repeated.
 */
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames;
using UnityEngine;

public class GooglePlayManager : MonoBehaviour
{
    /// <summary>
    /// Runs 5 seconds after Start, and again every 5 seconds until sign-in has finished, because
    /// MyGoogleAPI skips reports for a player who is not authenticated.
    /// </summary>
    void Start()
    {
        // The method is named by string, so renaming SetFirstGameAch without updating this call
        // silently stops the loop.
        Invoke("SetFirstGameAch", 5f);
    }

    void SetFirstGameAch()
    {
        // An exception from loading or saving lands in the empty catch before any new Invoke,
        // which ends the retry loop for this component.
        try
        {
            long iAchTag = AntiDataManager.LoadIntData("UD_ACHFIRSTGAME");

            // Only a stored 0 triggers the unlock. The flag is set to 1 once sign-in is done and the
            // API object is registered, so this path runs at most once per save.
            if (iAchTag == 0)
            {
                if (MyGoogleAPI.OBJ_GOOGLE == null || !Social.localUser.authenticated)
                {
                    // Retries in 5 s; the loop goes on while this component lives and the player
                    // is not signed in.
                    Invoke("SetFirstGameAch", 5f);
                    return;
                }
                UnlockFirstGameACH();
                // Saved even if the report fails, because UnlockFirstGameACH swallows its errors
                // and MyGoogleAPI ignores the report result.
                AntiDataManager.SaveIntData("UD_ACHFIRSTGAME", 1);
            }
        }
        catch (Exception)
        {

        }
    }

    public static void ShowAchievements()
    {
        try
        {
            // A null OBJ_GOOGLE throws here and is caught, so the call does nothing; MyGoogleAPI
            // also skips the UI when the player is not signed in.
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().showAch();
        }
        catch (Exception)
        {

        }
    }

    public static void ShowLeaderboard()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().ShowLead();
        }
        catch (Exception)
        {

        }
    }

    public static void AddGoldLeaderboardScore()
    {
        try
        {
            long lScore = AntiDataManager.LoadLongData("UD_ALLGOLD");

            // UD_ALLGOLD is read as a saved long total and reported unchanged; the board key
            // string is passed through to Social.ReportScore.
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().AddLeadboartScore(lScore, "LEADERBOARD_GOLD_ID");
        }
        catch (Exception)
        {

        }
    }

    public static void AddStageLeaderboardScore()
    {
        try
        {
            // The int stage value widens to long for the report.
            long lScore = AntiDataManager.LoadIntData("UD_GAMELEVEL");

            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().AddLeadboartScore(lScore, "LEADERBOARD_STAGE_ID");
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Static, so it is shared by every instance and kept across scene loads; it starts at 0, so
    /// the first report covers all time since the game started.
    /// </summary>
    private static float fTimeReported = 0f;

    public static void AddTimeLeaderboardScore()
    {
        try
        {
            // Time.time is seconds since the game started; only the part since the last report is
            // added, scaled here to milliseconds, so 125.5 s becomes 125500.
            long lTime = (long)((Time.time - fTimeReported) * 1000f);
            // Updated before the save and report, so the next call measures only later time, even
            // if this report fails.
            fTimeReported = Time.time;

            AntiDataManager.AddLongData("UD_ALLGAMETIME", lTime);

            // The total is read back after the delta is added, then reported; when the player is
            // not signed in the delta is still saved, so later reports include it.
            long lScore = AntiDataManager.LoadLongData("UD_ALLGAMETIME");

            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().AddLeadboartScore(lScore, "LEADERBOARD_TIME_ID");
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockFirstGameACH()
    {
        try
        {
            // The float 100.0f widens to the double progress parameter; every unlock wrapper below
            // passes the same full-progress value.
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_FIRST_GAME_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockAdsACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_ADS_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockStageACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_STAGE_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockDebirsACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_DEBRIS_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockKillACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_KILL_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockSupportACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_SUPPORT_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockGoldACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_GOLD_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockDiamondACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_DIAMOND_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockQualityACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_QUALITY_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockSupplyACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_SUPPLY_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockTimeACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_TIME_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockWeaponACH()
    {
        try
        {
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_WEAPON_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }

    public static void UnlockDefenseACH()
    {
        try
        {
            // Nothing here remembers an earlier unlock, unlike the first-game flag, so each call
            // reports full progress again.
            MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().UnlockAchievements("ACHIEVEMENT_DEFENSE_ID", 100.0f);
        }
        catch (Exception)
        {

        }
    }
}
