/*
 * On click, adds 1 to the stored float UD_QUATILYUPCOUNT and logs the new total.
 */
using UnityEngine;

public class Addqualitytest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);		
		
		Debug.Log(AntiDataManager.LoadFloatData("UD_QUATILYUPCOUNT"));
	}
}
