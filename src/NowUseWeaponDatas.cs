using UnityEngine;

/// <summary>
/// Holds no state or behaviour; only the empty Unity callbacks.
/// </summary>
public class NowUseWeaponDatas : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
}
