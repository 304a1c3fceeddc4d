using UnityEngine;

/// <summary>
/// Destroys the assigned panel when clicked.
/// </summary>
public class UICloseUI : MonoBehaviour {
	/// <summary>
	/// 将被关闭的UI Prefabs
	/// </summary>
	public GameObject objCloseUI;
	
	/// <summary>
	/// 当按钮被点击时
	/// </summary>
	void OnClick()
	{
		//将上层Prefabs销毁
		Destroy(objCloseUI);
	}
}
