using UnityEngine;

public class jupianRotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Spins 800 degrees per second about negative local z, independent of frame rate.
		transform.Rotate(0,0,-800*Time.deltaTime,Space.Self);
	
	}
}
