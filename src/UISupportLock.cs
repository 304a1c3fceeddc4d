/*
 * On click, shows a popup under the UI root whose text is the strShowInfo message set on this
 * component.
 */
using UnityEngine;

public class UISupportLock : MonoBehaviour
{
    public GameObject objShowInfo;
    public string strShowInfo;
    void Start()
    {

    }

    void OnClick()
    {
        ShowInfo();
    }
    void ShowInfo()
    {
        objShowInfo.GetComponent<UIShowInfo>().strInfo = strShowInfo;
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
    }
}
