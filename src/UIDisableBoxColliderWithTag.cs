using UnityEngine;

public class UIDisableBoxColliderWithTag : MonoBehaviour {		//关闭BoxCollider2D的组件
	public string strTag;										//BoxCollider2D所在的GameObject的标签
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void DisableBoxCollWithTag(){		
		// Missing BoxCollider2D components are skipped by the empty catch; an unknown or empty tag
		// throws here instead.
		GameObject[] objs=GameObject.FindGameObjectsWithTag(strTag);			//找到指定标签的对象
		foreach(GameObject obj in objs){
			try{
				obj.GetComponent<BoxCollider2D>().enabled=false;					//关闭其BoxCollider2D组件
			}catch{

			}
		}
	}
}
