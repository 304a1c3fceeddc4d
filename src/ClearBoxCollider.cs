/*
 * Disables the attached CircleCollider2D fClearBoxColliderTime seconds after Start, using a
 * delayed Invoke.
 */
using UnityEngine;

public class ClearBoxCollider : MonoBehaviour 
{
	public float fClearBoxColliderTime;
	void Start () 
	{
		Invoke("ClearCollider",fClearBoxColliderTime);
	}
	
	void Update () 
	{
	
	}

	void ClearCollider()
	{
		GetComponent<CircleCollider2D>().enabled = false;
	}
}
