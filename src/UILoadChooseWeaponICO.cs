/*
 * Shows the icon of the equipped normal weapon. It compares the saved UD_EQ_NOMALWEAPON string
 * with PinyinHelper.GetPinyin of each weapon name and picks the matching sprite.
 * ShowChooseWeaponICO lets other code set the sprite name directly.
 */
using UnityEngine;

/// <summary>
/// UILoadChooseWeaponICO  载入WeaponUI的武器Ico类
/// </summary>
public class UILoadChooseWeaponICO : MonoBehaviour {
	public GameObject objShowWeaponICO;

	
	void Start () {	
		string strWeapon = string.Empty; 
		strWeapon = AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON");
		string strShowIco = string.Empty;
		// These are separate if checks, not else-if, so if two names ever gave the same string,
		// the later match would win.
		if(strWeapon == PinyinHelper.GetPinyin("Crossbow"))
		{
			strShowIco = "icoWQ1";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Pistol"))
		{
			strShowIco = "icoWQ2";
		}
		if(strWeapon == PinyinHelper.GetPinyin("MachineGun"))
		{
			strShowIco = "icoWQ3";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Sniper rifle"))
		{
			strShowIco = "icoWQ4";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Cold Gun"))
		{
			strShowIco = "icoWQ5";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Rocket Launcher"))
		{
			strShowIco = "icoWQ6";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Gattling"))
		{
			strShowIco = "icoWQ7";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Sawblade Gun"))
		{
			strShowIco = "icoWQ8";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Soundwave Gun"))
		{
			strShowIco = "icoWQ9";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Shotgun"))
		{
			strShowIco = "icoWQ10";
		}
		if(strWeapon == PinyinHelper.GetPinyin("Laser Gun"))
		{
			strShowIco = "icoWQ12";
		}
		// With no match, the sprite keeps the name it was given in the scene.
		if(strShowIco != string.Empty)
		{
			objShowWeaponICO.GetComponent<UISprite>().spriteName = strShowIco;
		}
	}
	
	public void ShowChooseWeaponICO(string strInSpriteName)
	{
		objShowWeaponICO.GetComponent<UISprite>().spriteName = strInSpriteName;
	}
}
