/*
 * Builds a label such as "Factory - 12" from the saved UD_STAGE and UD_GAMELEVEL.
 */
using UnityEngine;

/// <summary>
/// UILoadEnterShowLevel 载入自定义关卡面板的关卡显示
/// </summary>
public class UILoadEnterShowLevel : MonoBehaviour {
	int nStage;
	int nLevel;
	string strStagename;
	
	void Start () {
		nStage = AntiDataManager.LoadIntData("UD_STAGE");
		nLevel = AntiDataManager.LoadIntData("UD_GAMELEVEL");
		switch(nStage)
		{
		case 1:
			strStagename = "City";
			break;
		case 2:
			strStagename = "Factory";
			break;
		case 3:
			strStagename = "Cemetery";
			break;
		case 4:
			strStagename = "Jungle";
			break;
		}
		// A stage outside 1-4 leaves strStagename null, which concatenates as empty, giving " -
		// 12".
		strStagename = strStagename + " - " + nLevel.ToString();
		GetComponent<UILabel>().text = strStagename;
	}	
	

}
