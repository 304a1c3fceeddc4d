/*
 * On start, moves the tagged object far off-screen to hide it.
 */
using UnityEngine;

public class MoveObjHid : MonoBehaviour 
{
	public string strTag;

	void Start () 
	{
		GameObject obj=GameObject.FindGameObjectWithTag(strTag);

		if(obj!=null)
		{
			obj.transform.localPosition=new Vector3(30000, 0, 0);
		}
	}
}
