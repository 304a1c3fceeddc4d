/*
 * Labels the gold achievement's level at start; a click shows the set text.
 */
using UnityEngine;

public class AchGoldInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        // This runs before the level is read, so the shown level follows this call.
        AchievementDatas.m_cAchGold.CheckLevelAddLV();
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchGold.fAchGoldLV.ToString();
    }

    private void OnClick()
    {

        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }

}
