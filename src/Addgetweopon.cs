/*
 * On click, adds 1 to the stored int UD_HAVEWEAPONNUM and logs the new total.
 */
using UnityEngine;

public class Addgetweopon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		AntiDataManager.AddIntData("UD_HAVEWEAPONNUM", 1);		
		
		Debug.Log(AntiDataManager.LoadIntData("UD_HAVEWEAPONNUM"));
	}
}
