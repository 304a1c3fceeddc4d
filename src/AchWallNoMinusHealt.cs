/*
 * Shows the wall-health achievement's level at start and a set text in another label when clicked.
 */
using UnityEngine;


public class AchWallNoMinusHealt : MonoBehaviour
{

    public GameObject objShowLevel;
    public GameObject objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {

        // Called first so the level read below reflects this check.
        AchievementDatas.m_cAchWallhealt.CheckLevelAddLV();
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchWallhealt.fAchWallHealtLV.ToString();
    }

    private void OnClick()
    {
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }
}
