using UnityEngine;

public class UISetLastRunUI : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Static reference, overwritten by whichever instance starts last.
		UIRunDatas.OBJ_UI_LASTRUNUI = this.gameObject;
	}
}
