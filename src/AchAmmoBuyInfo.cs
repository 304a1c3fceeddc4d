/*
 * Labels the shared ammo-buy achievement's level at start and shows a set text when clicked.
 */
using UnityEngine;

public class AchAmmoBuyInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;

    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
        // The level is read after CheckLevelAddLV runs, so the label shows the value left by that
        // call.
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV.ToString();
    }

    private void OnClick()
    {
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }
}
