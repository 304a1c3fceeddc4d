/*
 * HidObj hides objHidObj and shows objShowObj after fDelayTime seconds, using a delayed Invoke.
 */
using UnityEngine;

public class UIHid : MonoBehaviour {
    public GameObject objHidObj;
    public GameObject objShowObj;
    public float fDelayTime;

    public void HidObj()
    {
        Invoke("SetHidObj", fDelayTime);
    }
    void SetHidObj()
    {
        objHidObj.SetActive(false);
        objShowObj.SetActive(true);
    }
}
