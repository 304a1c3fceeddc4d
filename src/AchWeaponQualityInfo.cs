/*
 * Labels the weapon-quality achievement's level at start; clicking copies strInfo into the info
 * label.
 */
using UnityEngine;

public class AchWeaponQualityInfo : MonoBehaviour
{

    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchQuality.CheckLevelAddLV();
        // The text is "Lv." followed by the level's default string form.
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchQuality.fAchQualityLV.ToString();
    }
    private void OnClick()
    {
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }
}
