using UnityEngine;

/// <summary>
/// Shakes objTarget (the camera or a UI panel) with iTween when TargetShake is called. With no
/// target it does nothing, so callers that shake mid-sequence never stop on it.
/// </summary>
public class Shake : MonoBehaviour 
{
	public GameObject objTarget;

	public void TargetShake()
	{
		if (objTarget != null)
		{
			iTween.ShakePosition(objTarget, iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0f), "time", 0.3f));  //搖擺
		}
	}
}
