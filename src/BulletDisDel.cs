/*
 * Destroys its object each frame once it is 20 or more units away from vec_StartPos.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class BulletDisDel : MonoBehaviour
{
	Vector3 vec_StartPos;

	void Start ()
	{
	}

	void Update () 
	{
		if(Vector3.Distance(vec_StartPos,transform.position)>=20)
		{
			Destroy(gameObject);
		}
	}
}
