/*
 * On click, adds 1 to the stored float UD_SIGNCOUNT and logs the new total.
 */
using UnityEngine;

public class Addsigntest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		AntiDataManager.AddFloatData("UD_SIGNCOUNT", 1);		
		
		Debug.Log(AntiDataManager.LoadFloatData("UD_SIGNCOUNT"));
	}
}
