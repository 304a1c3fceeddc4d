using UnityEngine;

public class UINguiTimeCountAndDelObj : MonoBehaviour {			//倒数计数并在结束时删除目标对象
	public GameObject objDe;									//目标对象
	public int nCountTime;										//计数时间
	// Use this for initialization
	void Start () {
		InvokeRepeating("TCount",0,1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void TCount(){
		// With nCountTime 3 the label shows 3, 2, 1, 0, then the object is destroyed on the fifth
		// tick.
		if(nCountTime<=0){										//计数时间到后停止重复调用
			CancelInvoke("TCount");
			Destroy(objDe);										//消除对象
		}
		GetComponent<UILabel>().text=nCountTime+"";				//设置显示的文本
		nCountTime--;
	}
}
