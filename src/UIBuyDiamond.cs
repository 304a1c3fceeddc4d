using UnityEngine;

public class UIBuyDiamond : MonoBehaviour {

    public long nDiamond;

	// Use this for initialization
	void Start () {
	
	}

    // Update is called once per frame
    void Update()
    {
	
	}

    void OnClick()
    {
        // Saved before messaging so each LoadDiamond handler reads the new total.
        AntiDataManager.AddLongData("UD_DIAMOND", nDiamond);
        //シーン内のダイアモンド表示オブジェクトにメッセージング
        GameObject[] diamondDisplays = GameObject.FindGameObjectsWithTag("DiamondUI");
        foreach (GameObject gameObject in diamondDisplays)
        {
            gameObject.SendMessage("LoadDiamond");
        }
    }
}
