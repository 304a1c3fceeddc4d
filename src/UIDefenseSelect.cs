/*
 * Drives one entry in a defense-upgrade list. The isXxx flags pick which defense the entry stands
 * for, and the saved levels read through AntiDataManager fill its name, level, current value, next
 * value and gold-cost labels. Start first locks or unlocks the entry by comparing the saved stage
 * level with nUnLockGameLevel, fills the detail labels only for the wall, and then writes the
 * level label. A click re-applies the lock state, which also enables or greys out objLevelUpBtn,
 * then refills the detail labels and stores the chosen defense key in
 * UIRunDatas.STR_UI_DEFENSETYPESELECT. Nothing is cached, so every call reads the saved values
 * again.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class UIDefenseSelect : MonoBehaviour
{
	/// <summary>
	/// Each flag names one defense type. Every method tests the flags with separate ifs, so if
	/// several are set, each matching block runs and the last one's labels and selection key win.
	/// </summary>
	public  bool isWall;
	public  bool isDianwang;
	public  bool isLuzhang;
	public  bool isDici;
	public  bool isPaota;
	public  bool isPaotaPower;
	public  bool isPoataSpeed;
	public  bool isZhanshi;
	public  bool isZhanshiPower;
	public  bool isZhanshiSpeed;

	/// <summary>
	/// Lock overlay. Its UIDefenseLock receives the unlock message, and the overlay is shown while
	/// the saved stage level is below nUnLockGameLevel.
	/// </summary>
	public GameObject objLockBtn;
	/// <summary>
	/// Compared with the saved UD_GAMELEVEL using &gt;=, so a stage level equal to this value
	/// counts as unlocked.
	/// </summary>
	public  int nUnLockGameLevel;
	/// <summary>
	/// Each of these objects must carry a UILabel, and objLevelUpBtn must also carry a UISprite,
	/// UIButton and BoxCollider2D, because the code dereferences GetComponent without a null check.
	/// </summary>
	public GameObject objShowLableName;
	public GameObject objNowLevelData;
	public GameObject objNextLevelData;
	public GameObject objNeedGold;
	public GameObject objLevelUpBtn;
	public GameObject objShowLevelLbl;
	// Use this for initialization
	void Start()
	{
		// Runs first so this entry's input and lock overlay match the saved stage level before any
		// label is written.
		LoadLockShowInfo();

		// Only the wall entry fills the detail labels and sets the level-up button at start, so
		// other entries fill them only when clicked.
		if( isWall )
		{
			LoadDefenceData();
			LoadLockState();
		}
		LoadAllLevelShowLbl();
	}

	/// <summary>
	/// Lock state is applied before the data, so the level-up button is enabled or greyed for this
	/// entry before its cost appears.
	/// </summary>
	void OnClick()
	{
		LoadLockState();
		LoadDefenceData();

	}

	/// <summary>
	/// Reads the saved level of the flagged defense and writes its labels. Stat entries (wall,
	/// grid, fire power, fire speed) show base + step × level, so with WALL_HEALT 500,
	/// WALL_HEALTADDNUM 20 and level 3, Now is 560 and Next is 580. Count entries (deceleration
	/// zone, sting, turret, soldier) show the level itself. The cost is base gold + step gold ×
	/// level. At the cap, Next becomes MAX and the cost label is cleared.
	/// </summary>
	void LoadDefenceData()
	{
		int    localLevel;
		// Scratch value reused for every number shown, both stat values and gold costs. It is
		// written to a label only inside a flag's block.
		int    nmaxGold = 0;
		if( isWall  )
		{
			// Static selection key, overwritten by any later block whose flag is also set.
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "WALL_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Base";
			localLevel = AntiDataManager.LoadIntData("WALL_LEVEL");
			// At 100 or more, the level label is pinned to "100" while Now still uses the stored
			// level. For example, a stored 102 gives WALL_HEALT + 102 × WALL_HEALTADDNUM.
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = "100";
				nmaxGold = DefenseDatas.WALL_HEALT;
				nmaxGold += DefenseDatas.WALL_HEALTADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				nmaxGold = DefenseDatas.WALL_HEALT;
				nmaxGold += DefenseDatas.WALL_HEALTADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				// Next is recomputed from the base, giving base + step × (level + 1).
				nmaxGold = DefenseDatas.WALL_HEALT;
				nmaxGold += DefenseDatas.WALL_HEALTADDNUM *(localLevel + 1);
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + nmaxGold.ToString(); 
				// The upgrade cost grows linearly: at level 0 it is WALL_BASEGOLD alone, and at
				// level 4 it is WALL_BASEGOLD + 4 × WALL_LVUPNEEDGOLD.
				nmaxGold = DefenseDatas.WALL_BASEGOLD;
				nmaxGold += DefenseDatas.WALL_LVUPNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isDianwang  )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "DIANWANG_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Power grid";
			localLevel = AntiDataManager.LoadIntData("DIANWANG_LEVEL");

			// Same cap of 100 and same formulas as the wall, using the grid's constants.
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = "100";
				nmaxGold = DefenseDatas.DIANWANG_HEALT;
				nmaxGold += DefenseDatas.DIANWANG_HEALTADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				nmaxGold = DefenseDatas.DIANWANG_HEALT;
				nmaxGold += DefenseDatas.DIANWANG_HEALTADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.DIANWANG_HEALT;
				nmaxGold += DefenseDatas.DIANWANG_HEALTADDNUM *(localLevel+1);
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.DIANWANG_BASEGOLD;
				nmaxGold += DefenseDatas.DIANWANG_LEVELUPNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isLuzhang )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "LUZHANG_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Deceleration zone(Deceleration50%)";
			localLevel = AntiDataManager.LoadIntData("LUZHANG_LEVEL");

			// Count entry: Now shows the raw level, and it is written before the cap test so both
			// branches show it.
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ localLevel.ToString() ; 
			// The cap here is 3. A saved level of 2 shows Next 3 and a cost, while 3 or more shows
			// MAX.
			if( localLevel >=  3 )
			{
				// Appending string.Empty leaves the text unchanged, so this matches the else
				// branch.
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + (localLevel+1).ToString(); 
				nmaxGold= DefenseDatas.LUZHANG_BASEGOLD;
				nmaxGold += DefenseDatas.LUZHANG_LEVELUPNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isDici )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "DICI_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Sting(Now weapon 10% Fire Power)";
			localLevel = AntiDataManager.LoadIntData("DICI_LEVEL");
			
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ localLevel.ToString() ; 
			// Same cap of 3 and same cost formula as the deceleration zone, using the DICI
			// constants.
			if(localLevel >=   3 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + (localLevel + 1).ToString(); 
				nmaxGold = DefenseDatas.DICI_BASEGOLD;
				nmaxGold += DefenseDatas.DICI_LEVELUPNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isPaota  )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTA_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Turret";
			localLevel = AntiDataManager.LoadIntData("PAOTA_LEVEL");
			
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ localLevel.ToString() ; 
			// The turret caps at 4.
			if( localLevel >= 4 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
				objNextLevelData.GetComponent<UILabel>().text = "Max";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + (localLevel + 1).ToString(); 
				nmaxGold = DefenseDatas.PAOTA_BASEGOLD;
				nmaxGold += DefenseDatas.PAOTA_LEVELUPNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isPaotaPower )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTAFIREPOWER_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Turret Fire Power";
			localLevel = AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
			// Fire power follows the wall pattern: cap 100, with value PAOTA_FIREPOWER +
			// PAOTA_FIREPOWERADDNUM × level.
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text =  "100";
				nmaxGold = DefenseDatas.PAOTA_FIREPOWER;
				nmaxGold += DefenseDatas.PAOTA_FIREPOWERADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				nmaxGold = DefenseDatas.PAOTA_FIREPOWER;
				nmaxGold += DefenseDatas.PAOTA_FIREPOWERADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.PAOTA_FIREPOWER;
				nmaxGold += DefenseDatas.PAOTA_FIREPOWERADDNUM *(localLevel + 1);
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.PAOTA_FIREPOWERBASEGOLD;
				nmaxGold += DefenseDatas.PAOTA_LEVELUPFIREPOWERNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isPoataSpeed )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "PAOTAFIRESPEED_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Turret Fire Speed";
			localLevel = AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
			// Fire speed caps at 20, and the level label is pinned to "20" at the cap.
			if( localLevel >= 20 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = "20";
				nmaxGold = DefenseDatas.PAOTA_FIRESPEED;
				nmaxGold += DefenseDatas.PAOTA_FIRESPEEDADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				nmaxGold = DefenseDatas.PAOTA_FIRESPEED;
				nmaxGold += DefenseDatas.PAOTA_FIRESPEEDADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.PAOTA_FIRESPEED;
				nmaxGold += DefenseDatas.PAOTA_FIRESPEEDADDNUM *(localLevel+1);
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.PAOTA_FIRESPEEDBASEGOLD;
				nmaxGold += DefenseDatas.PAOTA_LEVELUPFIRESPEEDNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isZhanshi )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHI_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Soldier";
			localLevel = AntiDataManager.LoadIntData("ZHANSHI_LEVEL");
			objNowLevelData.GetComponent<UILabel>().text = "Now："+ localLevel.ToString() ; 
			// The soldier count caps at 2, the lowest cap here, so level 1 shows Next 2.
			if( localLevel >= 2 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + (localLevel+1).ToString(); 
				nmaxGold= DefenseDatas.ZHANSHI_BASEGOLD;
				nmaxGold += DefenseDatas.ZHANSHI_LEVELUPNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		
		if( isZhanshiPower )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHIFIREPOWER_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Soldier Fire Power";
			localLevel = AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL");
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = "100";
				nmaxGold = DefenseDatas.ZHANSHI_FIREPOWER;
				nmaxGold += DefenseDatas.ZHANSHI_FIREPOWERADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				nmaxGold = DefenseDatas.ZHANSHI_FIREPOWER;
				nmaxGold += DefenseDatas.ZHANSHI_FIREPOWERADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.ZHANSHI_FIREPOWER;
				nmaxGold += DefenseDatas.ZHANSHI_FIREPOWERADDNUM *(localLevel+1);
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.ZHANSHI_FIREPOWERBASEGOLD;
				nmaxGold += DefenseDatas.ZHANSHI_LEVELUPFIREPOWERNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
		if( isZhanshiSpeed )
		{
			UIRunDatas.STR_UI_DEFENSETYPESELECT = "ZHANSHIFIRESPEED_DEF";
			objShowLableName.GetComponent<UILabel>().text = "Soldier Fire Speed";
			localLevel = AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL");
			// Same cap of 20 as turret fire speed.
			if(localLevel >= 20)
			{
				objShowLevelLbl.GetComponent<UILabel>().text = "20";
				nmaxGold = DefenseDatas.ZHANSHI_FIRESPEED;
				nmaxGold += DefenseDatas.ZHANSHI_FIRESPEEDADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				objNextLevelData.GetComponent<UILabel>().text = "MAX";
				objNeedGold.GetComponent<UILabel>().text = string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
				nmaxGold = DefenseDatas.ZHANSHI_FIRESPEED;
				nmaxGold += DefenseDatas.ZHANSHI_FIRESPEEDADDNUM *localLevel;
				objNowLevelData.GetComponent<UILabel>().text = "Now：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.ZHANSHI_FIRESPEED;
				nmaxGold += DefenseDatas.ZHANSHI_FIRESPEEDADDNUM *(localLevel + 1);
				objNextLevelData.GetComponent<UILabel>().text = "Next：" + nmaxGold.ToString(); 
				nmaxGold = DefenseDatas.ZHANSHI_FIRESPEEDBASEGOLD;
				nmaxGold += DefenseDatas.ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD * localLevel;
				objNeedGold.GetComponent<UILabel>().text = nmaxGold.ToString();
			}
		}
	}

	/// <summary>
	/// Locks or unlocks only this entry's own input, without touching objLevelUpBtn or the detail
	/// labels. For example, with nUnLockGameLevel 5 and a saved UD_GAMELEVEL of 3, the collider and
	/// button are disabled and the overlay message reads Unlock condition: stage LV5.
	/// </summary>
	void LoadLockShowInfo()
	{
		int gamelevel;
		gamelevel =  AntiDataManager.LoadIntData("UD_GAMELEVEL");
		if( gamelevel >= nUnLockGameLevel )
		{
			// Disabling the collider and UIButton stops this entry from taking clicks, so OnClick
			// cannot run while it is locked.
			GetComponent<BoxCollider2D>().enabled = true;
			GetComponent<UIButton>().enabled = true;
			objLockBtn.SetActive(false);
		}
		else
		{
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<UIButton>().enabled = false;
			// The message is set before SetActive(true), so the overlay's UIDefenseLock already
			// holds it when clicked; its ShowInfo copies it into the popup.
			objLockBtn.GetComponent<UIDefenseLock>().strShowInfo ="Unlock condition: stage LV"+nUnLockGameLevel.ToString() ;
			objLockBtn.SetActive(true);
		}
	}

	/// <summary>
	/// Does the same gating as LoadLockShowInfo and also toggles objLevelUpBtn. When unlocked, the
	/// button gets the BtnLvUp sprite, colored labels and enabled input. When locked, it gets
	/// BtnLvUp0, grey labels and disabled input.
	/// </summary>
	void LoadLockState()
	{
		int gamelevel;
		gamelevel =  AntiDataManager.LoadIntData("UD_GAMELEVEL");
		if( gamelevel  >= nUnLockGameLevel )
		{
			objLevelUpBtn.GetComponent<BoxCollider2D>().enabled = true;
			objLevelUpBtn.GetComponent<UIButton>().enabled = true;
			// normalSprite is set as well as spriteName, so the UIButton's state sprite matches
			// the sprite shown.
			objLevelUpBtn.GetComponent<UISprite>().spriteName="BtnLvUp";
			objLevelUpBtn.GetComponent<UIButton>().normalSprite = "BtnLvUp";
			// Every UILabel under the button, at any depth, gets the same color.
			foreach ( UILabel  obj in objLevelUpBtn.GetComponentsInChildren<UILabel>()) 
			{
				obj.color =  new Color(0.055f , 0.741f ,0.741f ,1);
			}

			GetComponent<BoxCollider2D>().enabled = true;
			GetComponent<UIButton>().enabled = true;
			objLockBtn.SetActive(false);
		}
		else
		{
			objLevelUpBtn.GetComponent<UISprite>().spriteName="BtnLvUp0";
			objLevelUpBtn.GetComponent<UIButton>().normalSprite = "BtnLvUp0";
			foreach ( UILabel obj in  objLevelUpBtn.GetComponentsInChildren<UILabel>()) 
			{
				obj.color =  new Color(0.38f , 0.38f ,0.38f ,1);
			}
			objLevelUpBtn.GetComponent<BoxCollider2D>().enabled = false;
			objLevelUpBtn.GetComponent<UIButton>().enabled = false;

			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<UIButton>().enabled = false;

			objLockBtn.GetComponent<UIDefenseLock>().strShowInfo ="Unlock condition: stage LV"+nUnLockGameLevel.ToString() ;

			objLockBtn.SetActive(true);
		}
	}

	/// <summary>
	/// Writes only the level label for each set flag. In each test both branches give the same
	/// text, so the label always shows the saved level as stored, even above the cap.
	/// LoadDefenceData instead pins it to "100" or "20".
	/// </summary>
	void LoadAllLevelShowLbl()
	{
		int localLevel = 0;
		if( isWall )
		{
			localLevel = AntiDataManager.LoadIntData("WALL_LEVEL");

			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isDianwang  )
		{
			localLevel = AntiDataManager.LoadIntData("DIANWANG_LEVEL");
			
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isLuzhang  )
		{
			localLevel = AntiDataManager.LoadIntData("LUZHANG_LEVEL");
			if( localLevel >=  3 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
		}
		if( isDici  )
		{
			localLevel = AntiDataManager.LoadIntData("DICI_LEVEL");
			if( localLevel >=   3 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
		}
		if( isPaota  )
		{
			localLevel = AntiDataManager.LoadIntData("PAOTA_LEVEL");
			
			if( localLevel >= 4)
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isPaotaPower )
		{
			localLevel = AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isPoataSpeed )
		{
			localLevel = AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isZhanshi )
		{
			localLevel = AntiDataManager.LoadIntData("ZHANSHI_LEVEL");
			if( localLevel >= 2 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isZhanshiPower )
		{
			localLevel = AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL");
			if( localLevel >= 100 )
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
		if( isZhanshiSpeed )
		{
			localLevel = AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL");
			if( localLevel >= 100)
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString()+ string.Empty;
			}
			else
			{
				objShowLevelLbl.GetComponent<UILabel>().text = localLevel.ToString();
			}
			
		}
	}
}
