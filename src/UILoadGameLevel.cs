using UnityEngine;

/// <summary>
/// 游戏Gui下起始载入关卡
/// </summary>

public class UILoadGameLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
		LoadGameLevel();
	}
	
	//读取关卡
	public void LoadGameLevel()
	{
		// Displays the raw level number with no "Lv." prefix.
		GetComponent<UILabel>().text = AntiDataManager.LoadIntData("UD_GAMELEVEL").ToString();
	}
}
