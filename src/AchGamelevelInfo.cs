/*
 * At start, labels the game-level achievement's level as "Lv." plus the number; clicking shows
 * strInfo.
 */
using UnityEngine;

public class AchGamelevelInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        AchievementDatas.m_cAchGameLevel.CheckLevelAddLV();
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchGameLevel.fAchGameLevelLV.ToString();
    }

    /// <summary>
    /// NGUI sends OnClick to this object when its collider is clicked.
    /// </summary>
    private void OnClick()
    {

        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }



}
