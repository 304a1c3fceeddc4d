/*
 * Button that opens strURL through Application.OpenURL on click.
 */
using UnityEngine;

public class NGUIOpenURL : MonoBehaviour
{
    public string strURL;

    void OnClick()
    {
        Application.OpenURL(strURL);
    }

}
