using UnityEngine;

/// <summary>
/// Button that plays the wall-hit flash on demand.
/// </summary>
public class hiwall : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		//显示城墙被攻击特效
    	RunDatas.OBJ_UI_WALLHITFLASH.GetComponent<UIWallBehitShowFlash>().ShowFlash();
	}
}
