/*
 * Hides all MainUI-tagged objects while this component exists and puts them back when it is
 * destroyed.
 */
using UnityEngine;

public class UIQuitToMainCloseMainUI : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		GameObject[] objMainUI = GameObject.FindGameObjectsWithTag("MainUI");
		foreach(GameObject obj in objMainUI){
			// The objects are moved away rather than deactivated, so the tag search in OnDestroy
			// can still find them.
			obj.transform.localPosition = new Vector3(99999f, 0, 0);
		}
	}
	
	void OnDestroy(){
		GameObject[] objMainUI = GameObject.FindGameObjectsWithTag("MainUI");
		foreach(GameObject obj in objMainUI){
			obj.transform.localPosition = new Vector3(0, 0, 0);
		}
	}
}
