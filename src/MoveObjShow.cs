/*
 * Moves the tagged object back to local origin to show it, on click, through MoveShowObj, or when
 * this component is destroyed.
 */
using UnityEngine;

public class MoveObjShow : MonoBehaviour 
{
	public string strTag;

	void OnClick() 
	{
		
		GameObject obj=GameObject.FindGameObjectWithTag(strTag);

		if(obj!=null)
		{
			
			obj.transform.localPosition=new Vector3(0, 0, 0);
		
		}
	}

	public void MoveShowObj()
	{
		GameObject obj=GameObject.FindGameObjectWithTag(strTag);

		if(obj!=null)
		{
			obj.transform.localPosition=new Vector3(0, 0, 0);
		}
	}


	/// <summary>
	/// Brings the object back even if it was never clicked.
	/// </summary>
	public void OnDestroy () 
	{
		GameObject obj=GameObject.FindGameObjectWithTag(strTag);

		if(obj!=null)
		{
			obj.transform.localPosition=new Vector3(0, 0, 0);
		}
		
	}

}
