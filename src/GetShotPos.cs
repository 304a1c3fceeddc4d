/*
 * Holds the objShotPos reference; its Start and Update do nothing.
 */
using UnityEngine;

public class GetShotPos : MonoBehaviour 
{
	public GameObject objShotPos;

	void Start () 
	{
	}

	void Update () 
	{
	
	}
}
