/*
 * On click, adds 33 to the stored float UD_ALLSKILLCOUNT and logs the new total.
 */
using UnityEngine;

public class addskillnumtest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		AntiDataManager.AddFloatData("UD_ALLSKILLCOUNT", 33);		
		
		Debug.Log(AntiDataManager.LoadFloatData("UD_ALLSKILLCOUNT"));
	}
}
