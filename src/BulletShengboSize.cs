/*
 * Grows the object from zero at 3 scale units per second since Start, so it reaches 1.5 after half
 * a second, while the trail's start width grows by 1.8 per second.
 */
using UnityEngine;

public class BulletShengboSize : MonoBehaviour {
    float fTimeStart;

	void Start () {
        fTimeStart = Time.time;
	}

	void Update () {
        transform.localScale = new Vector3(
           (0.5f) * ((Time.time - fTimeStart) * 6.0f),
           (0.5f) * ((Time.time - fTimeStart) * 6.0f), 0);

        GetComponent<TrailRenderer>().startWidth = (0.3f)
            * ((Time.time - fTimeStart) * 6.0f);
	}
}
