/*
 * DelSelectObj destroys the GameObject assigned to obj; nothing else runs on its own.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class DelObj : MonoBehaviour 
{
	public GameObject obj;

	void Start () 
	{
	}

	void Update () 
	{
	}

	public void DelSelectObj()
	{
		Destroy(obj);
	}
}
