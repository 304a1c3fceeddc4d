/*
 * On click, puts a fixed message on the UIShowInfo prefab itself, so the copy added under
 * UIGetRoot.objUIRoot shows it.
 */
using UnityEngine;

public class UIClickShowInfo : MonoBehaviour {
	public GameObject objShowInfo;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick(){
		objShowInfo.GetComponent<UIShowInfo>().strInfo = "No. 1 weapon is not to be unloaded, only three basic weapons are allowed to be loaded!";
    	NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
	}
}
