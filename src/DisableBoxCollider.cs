/*
 * DisableBoxColl turns off the BoxCollider2D on objColl; nothing else happens automatically.
 */
using UnityEngine;

public class DisableBoxCollider : MonoBehaviour 
{
	public GameObject objColl;
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}

	public void DisableBoxColl()
	{
		objColl.GetComponent<BoxCollider2D>().enabled = false;
	}
}
