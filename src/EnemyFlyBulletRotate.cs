using UnityEngine;

/// <summary>
/// Spins the bullet about its own z axis at fRotateSpeed degrees per second, independent of frame
/// rate.
/// </summary>
public class EnemyFlyBulletRotate : MonoBehaviour {
    public float fRotateSpeed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        transform.Rotate(0, 0, fRotateSpeed * Time.deltaTime,Space.Self);
	}
}
