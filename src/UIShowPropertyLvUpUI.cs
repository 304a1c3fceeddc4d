/*
 * On click, this records its own name as the selected property type and adds a level-up popup
 * under itself.
 */
using UnityEngine;

public class UIShowPropertyLvUpUI : MonoBehaviour {
	
	public GameObject objShowPropertyLvUPUI;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		UIRunDatas.STR_UI_SELECTPROPERTYTYPE = this.name;
		
		GameObject showpropertylvUPUI = NGUITools.AddChild(this.gameObject, objShowPropertyLvUPUI);
		// The popup is given this object's parent as its property row.
		showpropertylvUPUI.GetComponent<UIShowPropertyUpUIData>().objProperty = this.transform.parent.gameObject;
		
		showpropertylvUPUI.transform.localPosition = new Vector3(-128.3f, -69f, 0f);
	}
}
