/*
 * Button that calls ChangeGoogleUser on the MyGoogleAPI singleton.
 */
using UnityEngine;

public class NGUIChanageaccount : MonoBehaviour
{
    void OnClick()
    {
        MyGoogleAPI.OBJ_GOOGLE.GetComponent<MyGoogleAPI>().ChangeGoogleUser();
    }

}
