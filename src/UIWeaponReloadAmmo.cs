/*
 * Drives clip reloading on a slider. Reload sets the stop and full times, shows a popup and starts
 * the repeating StartReload tick. That tick fills the slider and, at the stop time, writes the
 * reloaded count to RunDatas, clears the active special slot's reload flag and cancels itself.
 * ShowReloadAmmo and NoAmmmo only update the label and slider.
 */
using UnityEngine;

public class UIWeaponReloadAmmo : MonoBehaviour {

	//重装时间
	private float fMaxTime;
	//时间计算
	private float fTimeCount;
	//停止时间
	private float fStopTime;

	//显示
	public GameObject objShowInfo;
	//弹夹数
	public GameObject objClipNum;

	//装填弹药数
	private int nAmmoCount;
	
	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}

	//显示当前可装填弹药数
	public void ShowReloadAmmo()
	{
		if(RunDatas.F_WEAPONRELOADAMMO>(int)RunDatas.F_WEAPONNOWAMMO)
		{
			SetCilp((int)RunDatas.F_WEAPONRELOADAMMO,false);
			GetComponent<UISlider>().value = RunDatas.F_WEAPONNOWAMMO/RunDatas.N_SPWEAPONRELOADMAXAMMO;
		}
		else
		{
			SetCilp((int)RunDatas.F_WEAPONRELOADAMMO,false);
			GetComponent<UISlider>().value = ((float)RunDatas.F_WEAPONRELOADAMMO/(float)RunDatas.N_SPWEAPONRELOADMAXAMMO);
		}
	}

	//无弹药提示
	public void NoAmmmo()
	{
		SetCilp(0,false);
		objShowInfo.GetComponent<UIShowInfo>().strInfo = "Ammunition shortage！";
		NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
	}

	//开始装填弹药
	public void Reload()
	{
		//初始化转换时间
		nAmmoCount = 0;
		fTimeCount = 0;
		//装弹时间
		if(RunDatas.F_WEAPONNOWAMMO<RunDatas.N_SPWEAPONRELOADMAXAMMO)
		{
			// The stop time is the full reload time scaled by F_WEAPONNOWAMMO divided by
			// N_SPWEAPONRELOADMAXAMMO, while fMaxTime stays full, so a short stock ends the slider
			// early.
			fStopTime = RunDatas.F_WEAPONRELOADSPEED*(RunDatas.F_WEAPONNOWAMMO/RunDatas.N_SPWEAPONRELOADMAXAMMO);
		}
		else
		{
			fStopTime = RunDatas.F_WEAPONRELOADSPEED;
		}
		fMaxTime = RunDatas.F_WEAPONRELOADSPEED;

		objShowInfo.GetComponent<UIShowInfo>().strInfo = "Reload！";
		NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);

		//转动换弹药的时间
		InvokeRepeating("StartReload",0,0.01f);
	}

	void StartReload()
	{
		// fTimeCount grows by a fixed 0.01 per call, not by measured time; with fMaxTime and
		// fStopTime both 2, the slider reaches 1 after about 200 calls.
		fTimeCount+=0.01f;
		//更改时间图标
		GetComponent<UISlider>().value = fTimeCount/fMaxTime;

		//换弹药结束
		if(fTimeCount>=fStopTime)
		{
			// The clip receives the remaining stock when it is below clip size, otherwise a full
			// clip.
			if(RunDatas.N_SPWEAPONRELOADMAXAMMO>RunDatas.F_WEAPONNOWAMMO)
			{
				RunDatas.F_WEAPONRELOADAMMO = (int)RunDatas.F_WEAPONNOWAMMO;
				SetCilp((int)RunDatas.F_WEAPONRELOADAMMO,false);
			}
			else
			{
				RunDatas.F_WEAPONRELOADAMMO = RunDatas.N_SPWEAPONRELOADMAXAMMO;
				SetCilp((int)RunDatas.F_WEAPONRELOADAMMO,false);
			}
			
			//重设装填标记
			if(RunDatas.N_NOWSPWEAPONINDEX==1&&RunDatas.B_SPWEAPON1RELOAD)
			{
				RunDatas.B_SPWEAPON1RELOAD = false;
			}
			if(RunDatas.N_NOWSPWEAPONINDEX==2&&RunDatas.B_SPWEAPON2RELOAD)
			{
				RunDatas.B_SPWEAPON2RELOAD = false;
			}
			//取消循环
			fTimeCount = 0;
			CancelInvoke("StartReload");
		}
	}

	//设置弹夹数
	public void SetCilp(float num,bool bInfinite)
	{
		if(bInfinite)
		{
			objClipNum.GetComponent<UILabel>().text = "Clip ∞";
		}
		else
		{
			objClipNum.GetComponent<UILabel>().text = "Clip "+ num.ToString();
		}
	}
}
