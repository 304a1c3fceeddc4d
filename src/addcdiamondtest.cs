using UnityEngine;

/// <summary>
/// Test button that raises the saved diamond-spent count by 55 per click.
/// </summary>
public class addcdiamondtest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		AntiDataManager.AddLongData("UD_CONSUMPTIONDIAMOND", 55);		
		
		Debug.Log(AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND"));
	}
}
