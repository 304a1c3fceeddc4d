/*
 * Shows the diamond achievement's level once at start, and on click puts a set text in another
 * label.
 */
using UnityEngine;

public class AchDiamondInfo : MonoBehaviour
{
    public GameObject objShowLevel;
    public GameObject objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchDiamond.CheckLevelAddLV();
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchDiamond.fAchDiamondLV.ToString();
    }

    private void OnClick()
    {
        // Each click overwrites whatever text that label already holds.
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }
}
