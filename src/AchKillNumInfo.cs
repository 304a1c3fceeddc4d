/*
 * Shows the kill-count achievement's level at start and a set text on click.
 */
using UnityEngine;

public class AchKillNumInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchKillnum.CheckLevelAddLV();
        // For example, a level of 5 gives the text "Lv.5".
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchKillnum.fAchKillnumLV.ToString();
    }

    private void OnClick()
    {

        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }

}
