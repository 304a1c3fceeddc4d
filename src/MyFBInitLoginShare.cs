using System;
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;

/// <summary>
/// Facebook share. UIShareFB only sets bClick; on the next Update this script initialises the SDK,
/// logs the player in and shares the game's link, then clears the flag.
/// </summary>
public class MyFBInitLoginShare : MonoBehaviour
{
    public static bool bClick;

    public string strShareURL = "https://play.google.com/store/apps/details?id=YOUR_PACKAGE_NAME";
    public string strShareTitle = "";
    public string strShareDescription = "";

    // Update is called once per frame
    void Update()
    {
        if (!bClick)
            return;

        if (!FB.IsInitialized)
        {
            FB.Init(InitCallback);
        }
        else
        {
            LoginAndShare();
        }

        bClick = false;
    }

    void InitCallback()
    {
        if (FB.IsInitialized)
        {
            LoginAndShare();
        }
        else
        {
            Debug.Log("FB init false");
        }
    }

    void LoginAndShare()
    {
        if (FB.IsLoggedIn)
        {
            Share();
            return;
        }

        FB.LogInWithPublishPermissions(new List<string>() { "publish_actions" }, LoginCallback);
    }

    void LoginCallback(ILoginResult result)
    {
        if (FB.IsLoggedIn)
        {
            Share();
        }
        else
        {
            Debug.Log("FB login false");
        }
    }

    void Share()
    {
        FB.ShareLink(new Uri(strShareURL), strShareTitle, strShareDescription, null, ShareCallback);
    }

    void ShareCallback(IShareResult result)
    {
        if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
        {
            Debug.Log("FB share false");
        }
        else
        {
            Debug.Log("FB share ok");
        }
    }
}
