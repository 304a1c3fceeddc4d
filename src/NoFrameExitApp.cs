/*
 * On click, destroys the interstitial ad and quits the app.
 */
using UnityEngine;

public class NoFrameExitApp : MonoBehaviour {
  

  void OnClick () 
  {
    MyAdmobAds.OBJ_ADMOB.GetComponent<MyAdmobAds>().MyDestroyInterstitial();
    Application.Quit();
	}
}
