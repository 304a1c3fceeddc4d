/*
 * At Start, switches on every UIToggle on this object when its inspector stage flag matches the
 * saved UD_STAGE, so the current stage appears selected.
 */
using UnityEngine;

/// <summary>
/// 用于进入游戏场景时载入关卡状态
/// </summary>
public class UILoadStageChooseState : MonoBehaviour {
	public bool bStage1 = false;
	public bool bStage2 = false;
	public bool bStage3 = false;
	public bool bStage4 = false;
	
	// Use this for initialization
	void Start () {
		int nCurrentStage = AntiDataManager.LoadIntData("UD_STAGE");
		// Several flags may be set, but only the one equal to the current stage (1-4) has any
		// effect. With no match, the toggles stay as the scene left them.
		if(bStage1 == true && nCurrentStage ==1)
		{
			foreach (UIToggle toggle in GetComponents<UIToggle>()) 
			{
				toggle.value = true;
			}
		}
		
		if(bStage2 == true && nCurrentStage ==2)
		{
			foreach (UIToggle toggle in GetComponents<UIToggle>()) 
			{
				toggle.value = true;
			}
		}
		
		if(bStage3 == true && nCurrentStage ==3)
		{
			foreach (UIToggle toggle in GetComponents<UIToggle>()) 
			{
				toggle.value = true;
			}
		}
		
		if(bStage4 == true && nCurrentStage ==4)
		{
			foreach (UIToggle toggle in GetComponents<UIToggle>()) 
			{
				toggle.value = true;
			}
		}
		
	}
	
	// Update is called once per frame
	void Update () {	
		
	}
}
