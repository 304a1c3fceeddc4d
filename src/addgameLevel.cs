using UnityEngine;

/// <summary>
/// Test button that raises the saved game level by one per click.
/// </summary>
public class addgameLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnClick()
	{
		AntiDataManager.AddIntData("UD_GAMELEVEL", 1);
		Debug.Log(AntiDataManager.LoadIntData("UD_GAMELEVEL"));
	}
}
