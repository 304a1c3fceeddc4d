/*
 * Shows the pieces achievement's level at start and a set text on click.
 */
using UnityEngine;

public class AchPieceInfo : MonoBehaviour
{
    public GameObject objShowLevel, objShowInfo;
    public string strInfo;
    // Use this for initialization
    void Start()
    {
        // The shared record is updated before the next line reads its level.
        AchievementDatas.m_cAchPieces.CheckLevelAddLV();
        objShowLevel.GetComponent<UILabel>().text = "Lv." + AchievementDatas.m_cAchPieces.fAchPieceslLV.ToString();
    }

    private void OnClick()
    {

        objShowInfo.GetComponent<UILabel>().text = strInfo;
    }

}
