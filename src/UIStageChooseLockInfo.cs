/*
 * Fills the info popup with the lock level of objLevelUnlockObj and adds a copy under the UI root.
 */
using UnityEngine;

public class UIStageChooseLockInfo : MonoBehaviour
{
    public GameObject objShowInfo;
    public GameObject objLevelUnlockObj;
    void OnClick()
    {
        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Unlock condition: stage LV" + objLevelUnlockObj.GetComponent<UIStagechooseLockState>().nLockLevel.ToString();
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
    }
}
