using UnityEngine;

/// <summary>
/// UI通用金币类 载入
/// </summary>
public class UILoadGold : MonoBehaviour {
	// Use this for initialization
	void Start () {
		LoadGold();
	}
	
	// Update is called once per frame
	void Update () {	
		
	}

    //读取金币
	public void LoadGold()
	{
		// Shows the saved gold count. GoldUI senders call LoadGold again after changes.
		GetComponent<UILabel>().text = AntiDataManager.LoadLongData("UD_GOLD").ToString();
	}
}
