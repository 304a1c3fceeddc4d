/*
 * Handles one weapon slot in the fight UI. Clicking it returns the other slots to their normal
 * look, highlights this one, hides the current weapon and activates this slot's weapon as
 * RunDatas.OBJ_NOWWEAPON with the matching special index. The normal slot, with neither flag set,
 * starts highlighted.
 */
using UnityEngine;

public class UIFightUILoadWeapon : MonoBehaviour {

	//此武器
	public GameObject objThisWeapon;
	//武器信息显示
	public GameObject objInfo;

	//显示
	public GameObject objPrgAmmo;

	//是否是特殊武器
	public bool bSpWeapon1;
	public bool bSpWeapon2;
	//除此武器框背景之外的其他框背景
	public GameObject[] objOtherClearColor;
	//除此武器以外的其他框UI特效
	public GameObject[] objOtherQualityEfx;
	//此框UI特效
	public GameObject objThisQualityEfx;

	//除此武器框图标以外的其他武器框图标
	public GameObject[] objOtherIco;
	//此武器框图标
	public GameObject objThisIco;

	// Use this for initialization
	void Start ()
	{
		if(!bSpWeapon1 && !bSpWeapon2)
		{
			// These highlight values match those in OnClick: a blue tint, 1.25 scale, and depths
			// 500 and 501 so this frame and icon draw above the others at 19 and 20.
			GetComponent<UISprite>().color = new Color(0.55f,0.63f,1f);
			transform.localScale = new Vector3(1.25f,1.25f,1.25f);
			GetComponent<UISprite>().depth = 500;
			objThisIco.GetComponent<UISprite>().depth = 501;
			objThisQualityEfx.GetComponent<ParticleSystem>().startSize = 0.33f;
			//UI特效播放
			objThisQualityEfx.GetComponent<ParticleSystem>().Stop();
			// Clearing between Stop and Play drops particles emitted at the old size, so the
			// effect restarts with only new ones.
			objThisQualityEfx.GetComponent<ParticleSystem>().Clear();
			objThisQualityEfx.GetComponent<ParticleSystem>().Play();
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnClick()
	{
		if(objThisWeapon==null)
		{
			// strInfo is set on the template before NGUITools.AddChild clones it under the UI
			// root, so the copy shows this text.
			objInfo.GetComponent<UIShowInfo>().strInfo = "Try to upgrade unlock weapons bar！";
			NGUITools.AddChild(UIGetRoot.objUIRoot,objInfo);
		}
		else
		{
			//其他框恢复正常
			for(int i=0;i<objOtherClearColor.Length;i++)
			{
				// Index i is also used in objOtherIco and objOtherQualityEfx, so all three arrays
				// must be the same length and list the other slots in the same order.
				objOtherClearColor[i].GetComponent<UISprite>().color = new Color(1f,1f,1f);
				objOtherClearColor[i].transform.localScale = new Vector3(1f,1f,1f);
				objOtherClearColor[i].GetComponent<UISprite>().depth = 19;
				objOtherIco[i].GetComponent<UISprite>().depth = 20;
				
				objOtherQualityEfx[i].GetComponent<ParticleSystem>().startSize = 0.26f;
				//UI特效播放
				objOtherQualityEfx[i].GetComponent<ParticleSystem>().Stop();
				objOtherQualityEfx[i].GetComponent<ParticleSystem>().Clear();
				objOtherQualityEfx[i].GetComponent<ParticleSystem>().Play();
			}

			//此框蓝色
			GetComponent<UISprite>().color = new Color(0.55f,0.63f,1f);
			transform.localScale = new Vector3(1.25f,1.25f,1.25f);
			GetComponent<UISprite>().depth = 500;
			objThisIco.GetComponent<UISprite>().depth = 501;
			objThisQualityEfx.GetComponent<ParticleSystem>().startSize = 0.33f;
			//UI特效播放
			objThisQualityEfx.GetComponent<ParticleSystem>().Stop();
			objThisQualityEfx.GetComponent<ParticleSystem>().Clear();
			objThisQualityEfx.GetComponent<ParticleSystem>().Play();

			//使用替换武器
			RunDatas.OBJ_NOWWEAPON.SetActive(false);
			//更换角色使用特殊武器编号
			if(bSpWeapon1)
			{
				// bSpWeapon1 is tested first, so a slot with both flags set counts as slot 1.
				RunDatas.N_NOWSPWEAPONINDEX = 1;
			}
			else if(bSpWeapon2)
			{
				RunDatas.N_NOWSPWEAPONINDEX = 2;
			}
			else
			{
				RunDatas.N_NOWSPWEAPONINDEX = 0;
			}
			objThisWeapon.SetActive(true);
			RunDatas.OBJ_NOWWEAPON = objThisWeapon;
			//更换弹药
			objPrgAmmo.GetComponent<UISlider>().value = RunDatas.F_WEAPONNOWAMMO/RunDatas.F_WEAPONAMMO;
		}
	}
}
