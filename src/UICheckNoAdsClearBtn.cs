/*
 * When the stored UD_ISSHOWADS is 0, destroys the no-ads button, then enables the parent's UIGrid
 * 0.01 s later, after Destroy has taken effect.
 */
using UnityEngine;

public class UICheckNoAdsClearBtn : MonoBehaviour {
	//去广告按钮及其父物体
	public GameObject objNoAdsBtn;
	public GameObject objNoadsParent;
	
	// Use this for initialization
	void Start () {
		//如果未解锁内购
		if(AntiDataManager.LoadFloatData("UD_ISSHOWADS") == 0)
		{
			//则隐藏相关节点
			Destroy(objNoAdsBtn);
			Invoke("ReGrid",0.01f);
		}
	}
	
	void ReGrid(){
		objNoadsParent.GetComponent<UIGrid>().enabled = true;
	}
}
