using UnityEngine;

/// <summary>
/// Test button that raises the saved kill count by 1053 per click.
/// </summary>
public class addkillnumtest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		AntiDataManager.AddIntData("UD_ALLKILLCOUNT", 1053);		
		
		Debug.Log(AntiDataManager.LoadIntData("UD_ALLKILLCOUNT"));
	}
}
