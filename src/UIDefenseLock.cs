using UnityEngine;

/// <summary>
/// Shows the stored unlock message as a new NGUI child of the UI root each time the lock overlay is
/// clicked.
/// </summary>
public class UIDefenseLock : MonoBehaviour
{
	public GameObject objShowInfo;
    public string strShowInfo;

	// Use this for initialization
	void Start() {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick()
    {
        ShowInfo();
    }

    void ShowInfo()
    {
        // Writes the text into the prefab's component, so every copy added after this carries it.
        objShowInfo.GetComponent<UIShowInfo>().strInfo = strShowInfo;
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
    }
}
