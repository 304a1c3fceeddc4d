using UnityEngine;

public class UIDelayTimeMoveTo : MonoBehaviour {				//平移动画启动器
	public float fDelayTime;									//延时时间
	public GameObject objTarget;								//对象移动的目标的对象

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void DelayTimeMoveToTarget(){						//延时调用移动到目标函数
		// Invoke looks the method up by name, so renaming DelayMove silently stops the move; the
		// target position is read when the delay ends.
		Invoke("DelayMove",fDelayTime);
	}
	void DelayMove(){											//实际调用的移动函数
		iTween.MoveTo(gameObject,iTween.Hash("position",objTarget.transform.position,"speed",50,"easetype","linear"));
	}
}
