/*
 * Writes a reward amount into a label as "+N", for example "+15".
 */
using UnityEngine;

public class UIUnityGold : MonoBehaviour
{
    public GameObject objGoldNum;

    public void SetUnityGiveGoldnum(int gold)
    {
        objGoldNum.GetComponent<UILabel>().text = ("+" + gold.ToString());
    }
}
