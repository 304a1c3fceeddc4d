/*
 * On click, adds 11053 to the stored long UD_CONSUMPTIONGOLD and logs the new total.
 */
using UnityEngine;

public class Addcgoldtest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	void OnClick()
	{
		AntiDataManager.AddLongData("UD_CONSUMPTIONGOLD",11053);		
		
		Debug.Log(AntiDataManager.LoadLongData("UD_CONSUMPTIONGOLD"));
	}
}
