/*
 * Registers itself in RunDatas; ShowFlash replays the color tween from its beginning.
 */
using UnityEngine;

public class UIWallBehitShowFlash : MonoBehaviour {

	// Use this for initialization
	void Start () {

        RunDatas.OBJ_UI_WALLHITFLASH = gameObject;
	}
	public void ShowFlash(){
        GetComponent<TweenColor>().ResetToBeginning();
        GetComponent<TweenColor>().enabled = true;
    }
}
