using UnityEngine;

/// <summary>
/// Start and Update do nothing, so attaching this adds no behaviour.
/// </summary>
public class WeaponReloadAmmo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}


}
