/*
 * On start, if ads are allowed and ready, a random roll may add the ad button under the object
 * tagged unityadsshowpoint.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsCheckBtnShow : MonoBehaviour {					//unity广告显示检查 
	public GameObject objPlayUnityadsBtn;							//Btn对象
	// Use this for initialization
	void Start () {
		// Integer Random.Range(0,100) returns 0 to 99, so 61 of 100 values pass.
		if(MyUnityAds.bUnityAdsCanShow==true && Advertisement.IsReady()==true
		   && Random.Range (0, 100)<=60){
			GameObject objUiRoot=GameObject.FindGameObjectWithTag("unityadsshowpoint");
			if(objUiRoot!=null){
				NGUITools.AddChild(objUiRoot,objPlayUnityadsBtn);
			}
		}
	}
}
