/*
 * Shows, in the attached label, the saved level count for the stage chosen by the inspector flags.
 */
using UnityEngine;

/// <summary>
/// 载入关卡数UI
/// </summary>
public class UILoadStageLevel : MonoBehaviour {
    public bool bStage1 = false;
    public bool bStage2 = false;
    public bool bStage3 = false;
    public bool bStage4 = false;
	
	// Use this for initialization
	void Start () {
        // These are separate if checks, so when more than one flag is set, later checks overwrite
        // the text and the highest-numbered stage wins. With no flag set, the label is left as it
        // is.
        if (bStage1)
        {
            GetComponent<UILabel>().text = AntiDataManager.LoadIntData("UD_STAGE1LEVEL").ToString();            
        }
        if (bStage2)
        {
            GetComponent<UILabel>().text = AntiDataManager.LoadIntData("UD_STAGE2LEVEL").ToString();
        }
        if (bStage3)
        {
            GetComponent<UILabel>().text = AntiDataManager.LoadIntData("UD_STAGE3LEVEL").ToString();
        }
        if (bStage4)
        {
            GetComponent<UILabel>().text = AntiDataManager.LoadIntData("UD_STAGE4LEVEL").ToString();
        }
	}
	
	// Update is called once per frame
	void Update () {
	}
}
