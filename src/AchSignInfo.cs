/*
 * Labels the sign achievement's level at start and shows strInfo when clicked.
 */
using UnityEngine;

public class AchSignInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchSign.CheckLevelAddLV();
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchSign.fAchSignLV.ToString();
    }

    private void OnClick()
    {

        // This replaces the whole label text, so repeated clicks give the same result.
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }

}
