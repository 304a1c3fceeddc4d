using UnityEngine;

/// <summary>
/// UI通用金币类（钻石）
/// </summary>
public class UILoadDiamond : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Shows the saved diamond count. GoldUI/DiamondUI senders call LoadDiamond again after
		// changes.
		LoadDiamond();
	}
	
	// Update is called once per frame
	void Update () {	
		
	}
	
	//读取钻石
	public void LoadDiamond()
    {
        GetComponent<UILabel>().text = AntiDataManager.LoadLongData("UD_DIAMOND").ToString();
    }
}
