using UnityEngine;

public class GrenadesRotate : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update ()
    {

        // Spins clockwise at 3000 degrees per second regardless of frame rate.
        transform.Rotate(0, 0, -3000 *  Time.deltaTime, Space.Self);
	}
}
