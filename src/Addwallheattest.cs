/*
 * On click, adds 1 to the stored float UD_NOMINUSWALLBLOOD and logs the new total.
 */
using UnityEngine;

public class Addwallheattest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	void OnClick()
	{
		AntiDataManager.AddFloatData("UD_NOMINUSWALLBLOOD", 1);		
		
		Debug.Log(AntiDataManager.LoadFloatData("UD_NOMINUSWALLBLOOD"));
	}
}
