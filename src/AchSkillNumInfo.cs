/*
 * Shows the skill-count achievement's level at start and a set text on click.
 */
using UnityEngine;

public class AchSkillNumInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchSkillnum.CheckLevelAddLV();
        // Written once here, so the label keeps this value until a new instance starts.
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchSkillnum.fAchSkillnumLV.ToString();
    }

    private void OnClick()
    {

        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }
}
