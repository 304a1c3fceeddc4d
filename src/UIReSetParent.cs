using UnityEngine;

public class UIReSetParent : MonoBehaviour {					//重设父对象
	public GameObject objNewParent;								//新的父对象
	public GameObject objResetObj;								//要重设的对象
	// Use this for initialization
	void Start () {
		// Runs once at start; later changes to objNewParent have no effect.
		objResetObj.transform.parent=objNewParent.transform;	//重设父对象
	}

	// Update is called once per frame
	void Update () {
	
	}
}
