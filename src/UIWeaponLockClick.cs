using UnityEngine;

/// <summary>
/// Sits on the lock overlay. A click shows the unmet unlock conditions that UIWeaponLock wrote into
/// strInfo.
/// </summary>
public class UIWeaponLockClick : MonoBehaviour {

	public GameObject objShowInfo;
	public string strInfo;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnClick()
	{
		objShowInfo.GetComponent<UIShowInfo>().strInfo = strInfo;
		NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
	}

}
