/*
 * At Start, schedules objDel to be destroyed after nDelayTime seconds.
 */
using UnityEngine;

public class DelObjDelayTime : MonoBehaviour 
{
	public GameObject objDel;
	public float nDelayTime;

	void Start ()
	{
		Destroy(objDel,nDelayTime);
	}
}
