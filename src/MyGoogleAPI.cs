/*
 * Holds the single persistent Google Play Games object. The first instance to start registers
 * itself in OBJ_GOOGLE, survives scene loads, activates the Play Games platform as Social.Active
 * and starts sign-in. Its report and UI methods act only for an authenticated local user and
 * otherwise return silently, and result callbacks are ignored.
 */
using System;
using UnityEngine;
using GooglePlayGames.BasicApi;
using GooglePlayGames;

public class MyGoogleAPI : MonoBehaviour
{
    public static GameObject OBJ_GOOGLE;
    public GameObject objNoframework;

    void Start()
    {
        if (OBJ_GOOGLE != null)
            return;
        OBJ_GOOGLE = gameObject;
        
        DontDestroyOnLoad(gameObject);
        InitGooglePlayAndLogin();
    }

    public void InitGooglePlayAndLogin()
    {
        try
        {
            PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
            PlayGamesPlatform.InitializeInstance(config);
            PlayGamesPlatform.DebugLogEnabled = false;
            PlayGamesPlatform.Activate();
        }
        catch (Exception)
        {
            // If platform setup throws, the objNoframework prefab is added as a child of
            // UIGetRoot.objUIRoot, and sign-in is still attempted below.
            NGUITools.AddChild(UIGetRoot.objUIRoot, objNoframework);
        }

        Login();
    }

    public void Login()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Debug.Log("login ok");
            }
            else
            {
                Debug.Log("login false");
            }
        });
    }

    public void showAch()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowAchievementsUI();
        }
    }

    public void ShowLead()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowLeaderboardUI();
        }
    }

    public void AddLeadboartScore(long lScore, string board)
    {
        if (Social.localUser.authenticated)
        {
            // Scores are reported under the board key given; the asynchronous result goes to
            // SuccessCheck, which discards it.
            Social.ReportScore(lScore, board, SuccessCheck);
        }
    }

    void SuccessCheck(bool result)
    {
    }

    /***********************************
     成就解锁函
     ***********************************/
    public void UnlockAchievements(string strAch, double dPrg)
    {
        if (Social.localUser.authenticated)
        {
            Social.ReportProgress(strAch, dPrg, (bool success) =>
            {
            });
        }
    }

    public void ChangeGoogleUser()
    {
        // Signs out, then sets up the platform again and calls Login, so the player is asked to
        // sign in anew.
        GooglePlayGames.PlayGamesPlatform.Instance.SignOut();

        InitGooglePlayAndLogin();
    }
}
