using UnityEngine;

public class UIObjHid : MonoBehaviour
{
    public GameObject objHid;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        //使物体隐藏
        objHid.SetActive(false);
    }
}
