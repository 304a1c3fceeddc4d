using UnityEngine;

public class UILoadShow : MonoBehaviour {						//加载显示目标对象
	public GameObject objLoadShowUI;							//目标对象
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnClick(){										//ngui的脚本监听
		LoadShowUI();
	}
	public void LoadShowUI(){										//实际加载函数
		// Every call adds a new instance under the shared root; repeated clicks stack duplicate
		// panels.
		NGUITools.AddChild(UIGetRoot.objUIRoot,objLoadShowUI);		
	}

}
