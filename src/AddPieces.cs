using UnityEngine;

/// <summary>
/// Test button that raises the saved pieces count.
/// </summary>
public class AddPieces : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick()
	{
		// Adds 10 per click, then logs the new total.
		AntiDataManager.AddIntData("UD_ALLPIECESCOUNT", 10);		
		
		Debug.Log(AntiDataManager.LoadIntData("UD_ALLPIECESCOUNT"));
	}
}
