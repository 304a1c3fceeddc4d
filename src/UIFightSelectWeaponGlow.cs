/*
 * Tints a glow object by the quality of the weapon equipped in one slot. SetGlow takes the slot
 * from the LoadLockWeaponstate flags on the same object and loads that slot's equipped weapon
 * name. It matches the name against PinyinHelper.GetPinyin of each weapon's display name to pick
 * the saved quality key, then maps quality 0 to 5 to a tint color. Start calls it once, and it is
 * public so other code can call it again.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class UIFightSelectWeaponGlow : MonoBehaviour
{
	public GameObject objGlow;

	// Use this for initialization
	void Start() {
		

		SetGlow();
	}
	public void SetGlow()
	{
		int nindexQ = 0;

		// Reset to black first, so an empty name, an unmatched name or a quality outside 0 to 5
		// leaves the glow black. Renderer.material gives this renderer its own material copy.
		objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(0f,0f,0f) );

		string strEquipName = string.Empty;

		// Flags are tested in turn, so if several are set, the last one (SpWeapon2) decides the
		// slot.
		if( GetComponent<LoadLockWeaponstate>().bnomalWeapon )
		{
			strEquipName = AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON");
		}
		if( GetComponent<LoadLockWeaponstate>().bSpWeapon1 )
		{
			strEquipName = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1");
		}
		if( GetComponent<LoadLockWeaponstate>().bSpWeapon2 )
		{
			strEquipName = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2");
		}
		// Names must equal the pinyin form exactly. With no match, nindexQ stays 0.
		if( strEquipName != string.Empty )
		{
			if( strEquipName == PinyinHelper.GetPinyin( "Crossbow")  )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_BOW_QUALITY");
			}
			if( strEquipName ==  PinyinHelper.GetPinyin("Pistol") )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_PISTOL_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("MachineGun")  )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_MACHINEGUN_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Sniper rifle")  )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Cold Gun" )  )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_COOL_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Rocket Launcher") )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_ROCK_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Gattling") )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_JIATELIN_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Sawblade Gun" )  )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_JUPIAN_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Soundwave Gun") )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_SHENGBO_QUALITY");
			}
			if( strEquipName ==  PinyinHelper.GetPinyin("Shotgun") )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_SANDAN_QUALITY");
			}
			if( strEquipName == PinyinHelper.GetPinyin("Laser Gun") )
			{
				nindexQ = AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY");
			}

			// Quality 1 is white, 2 green, 3 blue, 4 purple and 5 orange; 0 repeats the black
			// reset.
			switch( nindexQ  )
			{
			case 0:
				objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(0f,0f,0f) );
				break;
			case 1:
				objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(1f,1f,1f) );
				break;
			case 2:
				objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(0f,1f,0f) );
				break;
			case 3:
				objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(0f,0f,1f) );
				break;
			case 4:
				objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(0.5f,0f,1) );
				break;
			case 5:
				objGlow.GetComponent<Renderer>().material.SetColor("_TintColor",new Color(1,0.4f,0) );
				break;
			}
		}
	}
}
