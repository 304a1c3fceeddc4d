using UnityEngine;

/// <summary>
/// Moves this object left at fMoveSpeed units per second.
/// </summary>
public class moveTarget : MonoBehaviour {

	// Use this for initialization
	public float fMoveSpeed;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.left * Time.deltaTime * fMoveSpeed);
	}
}
