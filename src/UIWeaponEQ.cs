/*
 * Equips the weapon chosen in the weapon-select UI when this button is clicked, writing the chosen
 * type into persisted string slots through AntiDataManager. A normal weapon goes into the single
 * normal slot. Any other weapon goes into the first empty special slot, and when both special
 * slots are full it overwrites the second. After every save the equipped-weapon display is
 * reloaded, a popup carrying a sound clip is spawned under the UI root, and the select button is
 * marked as equipped. If the chosen type already sits in either special slot, only a notice popup
 * appears.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class UIWeaponEQ : MonoBehaviour {

	/// <summary>
	/// Popup prefab; its UIShowInfo.strInfo is set on the prefab itself just before each AddChild,
	/// so the clone carries that text.
	/// </summary>
	public GameObject objShowInfo;
	public GameObject objShowEQWeaponParent;
	public AudioClip aduioEqWeapon;

	// Use this for initialization
	void Start () 
	{
	
	}

	// Update is called once per frame
	void Update () 
	{
	
	
	}

	/// <summary>
	/// Click handler; the branch taken depends on the bIsNomalWeapon flag of the current select
	/// button and on which special slots are empty.
	/// </summary>
	void OnClick()
	{
		//装备普通武器
		if(UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().bIsNomalWeapon)
		{
			//保存数据
			AntiDataManager.SaveStringData("UD_EQ_NOMALWEAPON", UIRunDatas.STR_UI_SELECTWEAPONTYPE);
			// Reloaded only after the save, so the display reads the new slot value.
			objShowEQWeaponParent.GetComponent<UIWeaponShowEQ>().LoadAllEQWeapon();
			//UI提示
			objShowInfo.GetComponent<UIShowInfo>().strInfo = "Ordinary weapons loading complete! (1 weapons tank)";
			GameObject InstantiateMe = NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
			// The clip is assigned on the clone, not on the prefab.
			InstantiateMe.GetComponent<AudioManagerClass>().AUDIO[0] = aduioEqWeapon;
			UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetEqed();
				// Returning here keeps a normal weapon from also entering the special-slot logic
				// below.
				return;
		}

		// Slot choice: slot 1 if empty, else slot 2 if empty, else slot 2 again (overwritten).
		if(AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1") == string.Empty)
		{
			if(AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1") == UIRunDatas.STR_UI_SELECTWEAPONTYPE 
			   || AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2") == UIRunDatas.STR_UI_SELECTWEAPONTYPE)
			{
				//UI提示已装备
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapons have been equipped";
				NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
			}
			else
			{
				//保存数据
				AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", UIRunDatas.STR_UI_SELECTWEAPONTYPE);
				objShowEQWeaponParent.GetComponent<UIWeaponShowEQ>().LoadAllEQWeapon();
				//UI提示
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Special weapons loading complete! (2 weapons tank)";
				GameObject InstantiateMe = NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
				InstantiateMe.GetComponent<AudioManagerClass>().AUDIO[0] = aduioEqWeapon;
				UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetEqed();
			}
		}
		else if(AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2") == string.Empty)
		{
			// The duplicate test looks at both slots, so a weapon already in slot 1 is not copied
			// into slot 2.
			if(AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1") == UIRunDatas.STR_UI_SELECTWEAPONTYPE 
			   || AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2") == UIRunDatas.STR_UI_SELECTWEAPONTYPE)
			{
				//UI提示已装备
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapons have been equipped";
				NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
			}
			else
			{
				//保存数据
				AntiDataManager.SaveStringData("UD_EQ_SPWEAPON2", UIRunDatas.STR_UI_SELECTWEAPONTYPE);
				objShowEQWeaponParent.GetComponent<UIWeaponShowEQ>().LoadAllEQWeapon();
				//UI提示
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Special weapons loading complete! (3 weapons tank)";
				GameObject InstantiateMe = NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
				InstantiateMe.GetComponent<AudioManagerClass>().AUDIO[0] = aduioEqWeapon;
				UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetEqed();
			}
		}
		else
		{
			// Both slots are full here; a new weapon replaces slot 2 and slot 1 is kept.
			if(AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1") == UIRunDatas.STR_UI_SELECTWEAPONTYPE 
			   || AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2") == UIRunDatas.STR_UI_SELECTWEAPONTYPE)
			{
				//UI提示已装备
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapons have been equipped";
				NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
			}
			else
			{
				//保存数据
				AntiDataManager.SaveStringData("UD_EQ_SPWEAPON2", UIRunDatas.STR_UI_SELECTWEAPONTYPE);
				objShowEQWeaponParent.GetComponent<UIWeaponShowEQ>().LoadAllEQWeapon();
				//UI提示
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Special weapons loading complete! (3 weapons tank)";
				GameObject InstantiateMe = NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
				InstantiateMe.GetComponent<AudioManagerClass>().AUDIO[0] = aduioEqWeapon;
				UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetEqed();
			}
		}
	}
}
