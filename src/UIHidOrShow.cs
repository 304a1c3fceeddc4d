using UnityEngine;

public class UIHidOrShow : MonoBehaviour {						//隐藏或显示目标对象
	public GameObject objUIWeaponChoose;						//目标对象
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){												//ngui的脚本监听
		// Each click flips the panel's own active flag, so two clicks return it to its starting
		// state.
		if(objUIWeaponChoose.activeSelf){
			objUIWeaponChoose.SetActive(false);
		}else{
			objUIWeaponChoose.SetActive(true);
		}
	}
}
