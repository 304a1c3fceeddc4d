using UnityEngine;

/// <summary>
/// UIRoot.cs 获取UIRoot对象
/// </summary>

public class UIGetRoot : MonoBehaviour {
	
	/// <summary>
	/// Holds the UIRoot of the current scene. It is set in Start, so a click handler that runs
	/// before this Start sees the previous value.
	/// </summary>
	public static GameObject objUIRoot;
	
	void Start () {
        objUIRoot = gameObject;		
	}
}
