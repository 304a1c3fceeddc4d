/*
 * Polls a shared flag each frame, refreshes the ammo slider and label once per raised flag, and
 * shows infinite ammo while the normal slot is active.
 */
using UnityEngine;

public class UILoadNowWeaponAmmo : MonoBehaviour {

	//弹药数显示文字
	public GameObject objAmmoText;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		//更新弹药数
		if(RunDatas.B_LOADAMMO)
		{
			RunDatas.B_LOADAMMO = false;

			//加载弹药信息
			if(RunDatas.F_WEAPONAMMO<0)
			{
				GetComponent<UISlider>().value = 1;
				SetAmmo(0);
			}
			else if(RunDatas.F_WEAPONNOWAMMO>=0)
			{
				GetComponent<UISlider>().value = RunDatas.F_WEAPONNOWAMMO/RunDatas.F_WEAPONAMMO;
				SetAmmo(RunDatas.F_WEAPONNOWAMMO);
			}
		}
	}

	public void SetAmmo(float fAmmo)
	{
		if(RunDatas.N_NOWSPWEAPONINDEX == 0)
		{
			objAmmoText.GetComponent<UILabel>().text = "Ammo ∞";
		}
		else
		{
			objAmmoText.GetComponent<UILabel>().text = "Ammo " + fAmmo.ToString();
		}
	}
}
