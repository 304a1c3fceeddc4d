/*
 * Shows the weapon achievement's level at start and writes strInfo into another label when
 * clicked.
 */
using UnityEngine;

public class AchGetWeaponInfo : MonoBehaviour
{

    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
        // The label is set only in Start, so later level changes do not update it.
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchWeapon.fAchGetWeaponLV.ToString();
    }

    private void OnClick()
    {
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }

}
