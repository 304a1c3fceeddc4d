/*
 * Writes the saved cumulative sign-in count into the label, at Start and whenever UIGetGift calls
 * LoadSigninAllCount after a claim.
 */
using UnityEngine;

/// <summary>
/// 载入累积签到天数UI
/// </summary>

public class UILoadSigninAllCount : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        LoadSigninAllCount();
    }

    public void LoadSigninAllCount()
    {
        GetComponent<UILabel>().text = "Cumulative signature " + AntiDataManager.LoadIntData("UD_SIGNINALLCOUNT").ToString() + " day";
    }
}
