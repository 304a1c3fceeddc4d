/*
 * Shows m_cGuanggao's current level when the object starts, and on click puts strInfo into the
 * info label.
 */
using UnityEngine;

public class LoadGuangGaoLevelInfo : MonoBehaviour
{

    public GameObject objShowLevel;
    public GameObject objShowInfo;
    public string strInfo;

    // Use this for initialization
    void Start()
    {
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cGuanggao.nNowGuanggaoLevel.ToString();

    }
    void OnClick()
    {
        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }
}
