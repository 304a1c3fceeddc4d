/*
 * Holds the achievement objects and a stored wall-health achievement level. AchWallHealt keeps its
 * level through AntiDataManager. CheckLevelAddLV turns a stored flag into counted progress: every
 * ten flags raise the level by one, up to fLvMax, and show a popup. AchievementDatas copies its
 * inspector-assigned instances into static fields in Awake; before that, the statics hold freshly
 * constructed objects.
 */
using UnityEngine;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Serializable lets Unity show and save these fields in the inspector, which is how
/// AchievementDatas receives a configured instance.
/// </summary>
[System.Serializable]
public class AchWallHealt
{
	public GameObject objUpEfx;

	//区域血量等级
	public float fLevelUpWallHealt;
	//每级增加的血量
	public float fAddHealt;
	//区域血量最大等级
	public float fLvMax;

	public AchWallHealt()
	{}

	/// <summary>
	/// Nothing is cached: each get reads the stored float and each set writes and saves it, so a
	/// key that was never written reads as level 0.
	/// </summary>
	public float fAchWallHealtLV{
		get{
			return AntiDataManager.LoadFloatData("AchWallHealt");
		}
		set{
			AntiDataManager.SaveFloatData("AchWallHealt", value);
		}
	}

	public void CheckLevelAddLV()
	{
		// The flag is cleared before counting, so one raised flag adds exactly one to the count;
		// once the level reaches fLvMax, flags are left untouched.
		if (fAchWallHealtLV < fLvMax && AntiDataManager.LoadFloatData("UD_NOMINUSWALLBLOOD") > 0f) {
			AntiDataManager.SaveFloatData("UD_NOMINUSWALLBLOOD",0f);

			AntiDataManager.AddFloatData ("UD_NOMINUSWALLBLOODCOUNT", 1f);
			float level = AntiDataManager.LoadFloatData ("UD_NOMINUSWALLBLOODCOUNT");
			// Example: with the count at 9, the next flag makes it 10, the count resets to 0, and
			// a level of 2 becomes 3.
			if (level >= 10){
				AntiDataManager.SaveFloatData ("UD_NOMINUSWALLBLOODCOUNT", 0f);
				this.fAchWallHealtLV ++;
				//Add Google Play achievement
				GooglePlayManager.UnlockDefenseACH();
				//显示提示
				GameObject obj = NGUITools.AddChild (UIGetRoot.objUIRoot, objUpEfx);
				obj.transform.localPosition = new Vector3 (0f, 80f, 0f);
				obj.GetComponent<UIAchEfxGetshowitem> ().objSpr.GetComponent<UISprite>().spriteName = "wmfy";
				// The property is read again after the increment, so the label shows the new
				// level, for example "Perfect defense Lv.3".
				obj.GetComponent<UIAchEfxGetshowitem> ().objLblLevel.GetComponent<UILabel> ().text = "Perfect defense Lv."+this.fAchWallHealtLV.ToString();
			}
		}
	}
}

public class AchievementDatas : MonoBehaviour
{

	public GuangGao Guanggao;
	public AchGameLevel cAchGameLevel;
	public AchPieces cAchPieces;
	public AchKillNum cAchKillNum;
	public AchSkillNum cAchSkillnum;
	public AchGold cAchGold;
	public AchDiamond cAchDiamond;
	public AchQuality cAchQuality;
	public AchAmmoBuy cAchAmmoBuy;
	public AchSign cAchSign;
	public AchGetWeapon cAchWeapon;
	public AchWallHealt cAchWallhealt;

	public static GuangGao m_cGuanggao = new GuangGao();
	public static AchGameLevel m_cAchGameLevel = new AchGameLevel ();
	public static AchPieces	m_cAchPieces = new AchPieces();
	public static AchKillNum m_cAchKillnum = new AchKillNum();
	public static AchSkillNum m_cAchSkillnum = new AchSkillNum();
	public static AchGold m_cAchGold = new AchGold ();
	public static AchDiamond m_cAchDiamond = new AchDiamond();
	public static AchQuality m_cAchQuality = new AchQuality();
	public static AchAmmoBuy m_cAchAmmoBuy = new AchAmmoBuy();
	public static AchSign m_cAchSign = new AchSign();
	public static AchGetWeapon m_cAchWeapon = new AchGetWeapon();
	public static AchWallHealt m_cAchWallhealt = new AchWallHealt();
	// Use this for initialization
	public void Awake ()
	{
		{
			m_cGuanggao = Guanggao;
			m_cAchGameLevel = cAchGameLevel;
			m_cAchPieces = cAchPieces;
			m_cAchKillnum = cAchKillNum;
			m_cAchSkillnum = cAchSkillnum;
			m_cAchGold = cAchGold;
			m_cAchDiamond = cAchDiamond;
			m_cAchQuality = cAchQuality;
			m_cAchAmmoBuy = cAchAmmoBuy;
			m_cAchSign = cAchSign;
			m_cAchWeapon = cAchWeapon;
			m_cAchWallhealt = cAchWallhealt;
		}
	}
}
