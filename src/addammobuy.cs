/*
 * On click, adds 53 to the stored float UD_AMMOBUYCOUNT and logs the new total.
 */
using UnityEngine;

public class addammobuy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
	AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 53);		
		Debug.Log(AntiDataManager.LoadFloatData("UD_AMMOBUYCOUNT"));
	}
}
