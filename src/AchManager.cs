/*
 * Runs eight achievement ladders. Each is a serializable class whose level is stored in
 * AntiDataManager under its own key, and whose CheckLevelAddLV compares a stored progress counter
 * with a threshold set on the class fields. When the threshold is met, the method raises the
 * level, applies any reward, zeroes the counter so progress starts again, reports the unlock to
 * GooglePlayManager, and spawns the objUpEfx prefab under the NGUI root with a sprite and a "Lv."
 * label. These methods only read and reset the counters and never increment them, so a level-up
 * happens only when CheckLevelAddLV is called after a counter has grown.
 */
using UnityEngine;
using System;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Kill-count ladder, capped at fLvMax. Each level needs (level + 1) × fLevelUpKillnum kills
/// counted since the last level-up.
/// </summary>
[System.Serializable]
public class AchKillNum
{
	public GameObject objUpEfx;

	public float fLevelUpKillnum;
	public float fKillAddGold;
	public float fLvMax;
	
	/// <summary>
	/// The level is not held in the object. Every get and set goes to AntiDataManager, so the ++
	/// below is a load followed by a save.
	/// </summary>
	public float fAchKillnumLV
	{
		get { return AntiDataManager.LoadFloatData("AchKillNum"); }
		set { AntiDataManager.SaveFloatData("AchKillNum", value); }
	}

	public void CheckLevelAddLV()
	{
		if(fAchKillnumLV < fLvMax)
		{
			// The int cast applies only to fAchKillnumLV + 1, and the product stays a float. For
			// example, level 2 with fLevelUpKillnum 100 needs at least 300 kills. The > 0 test
			// stops a zero threshold from firing on an empty counter.
			if (AntiDataManager.LoadIntData("UD_ALLKILLCOUNT") > 0 &&
			    AntiDataManager.LoadIntData("UD_ALLKILLCOUNT") >= (int)(fAchKillnumLV + 1) * fLevelUpKillnum)
			{
				fAchKillnumLV ++;
				// Zeroing the counter makes the next level count kills from scratch against the
				// larger threshold.
				AntiDataManager.SaveIntData("UD_ALLKILLCOUNT" , 0);
				
				GooglePlayManager.UnlockKillACH();
				
				// AddChild parents a copy of the prefab under the UI root. The prefab must carry
				// UIAchEfxGetshowitem, with a UISprite on objSpr and a UILabel on objLblLevel, or
				// the lines below dereference null.
				GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
				achEfx.transform.localPosition = new Vector3(0, 80, 0);
				
				achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "zjsj";
				// The label uses the level after the increment, so reaching level 3 shows "Kill
				// all Lv.3".
				achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Kill all Lv." + fAchKillnumLV.ToString();
			}
		}
	}
}

/// <summary>
/// Uses the same scaling threshold and cap as the kill ladder, but the counter is a float stored
/// under UD_ALLSKILLCOUNT.
/// </summary>
[System.Serializable]
public class AchSkillNum
{
	public GameObject objUpEfx;

	public float fLevelUpSkillnum;
	public float fCangkuAddnum;
	public float fLvMax;
	
	public float fAchSkillnumLV
	{
		get { return AntiDataManager.LoadFloatData("AchSkillNum"); }
		set { AntiDataManager.SaveFloatData("AchSkillNum", value); }
	}
	
	public void CheckLevelAddLV()
	{
		if(fAchSkillnumLV < fLvMax)
		{
			// The counter is truncated to int before the comparison. With level 1 and
			// fLevelUpSkillnum 50, a stored 99.9 becomes 99 and falls short of 100.
			if (AntiDataManager.LoadFloatData("UD_ALLSKILLCOUNT") > 0 &&
			    (int)AntiDataManager.LoadFloatData("UD_ALLSKILLCOUNT") >= (int)(fAchSkillnumLV + 1) * fLevelUpSkillnum)
			{
				fAchSkillnumLV ++;
				AntiDataManager.SaveFloatData("UD_ALLSKILLCOUNT" , 0);
				
				GooglePlayManager.UnlockSupportACH();
				
				GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
				achEfx.transform.localPosition = new Vector3(0, 80, 0);
				
				achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "jldl";
				achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Unarmed counter move Lv." + fAchSkillnumLV.ToString();
			}
		}
	}
}

/// <summary>
/// Gold-spending ladder with no level cap. Unlike the kill ladder, the threshold does not grow with
/// the level.
/// </summary>
[System.Serializable]
public class AchGold
{
	public GameObject objUpEfx;

	public float fLevelUpGold;
	public long fAddGoldnum;
	
	public float fAchGoldLV
	{
		get { return AntiDataManager.LoadFloatData("AchGold"); }
		set { AntiDataManager.SaveFloatData("AchGold", value); }
	}
	
	public void CheckLevelAddLV()
	{
		// The counter is reset on each level-up, so every level needs another full fLevelUpGold of
		// spending.
		if (AntiDataManager.LoadLongData("UD_CONSUMPTIONGOLD") > 0 &&
		    AntiDataManager.LoadLongData("UD_CONSUMPTIONGOLD") >= fLevelUpGold)
		{
			fAchGoldLV ++;
			AntiDataManager.AddLongData("UD_GOLD" , fAddGoldnum);
			AntiDataManager.SaveLongData("UD_CONSUMPTIONGOLD" , 0);
			
			// Every active object tagged GoldUI is told to LoadGold, so on-screen balances reread
			// the new total. By default, SendMessage logs an error if an object has no LoadGold
			// method.
			GameObject[] objGoldUI = GameObject.FindGameObjectsWithTag("GoldUI");
			for(int i = 0; i < objGoldUI.Length; i ++)
			{
				objGoldUI[i].SendMessage("LoadGold");
			}
			
			
			GooglePlayManager.UnlockGoldACH();
			
			GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
			achEfx.transform.localPosition = new Vector3(0, 80, 0);
			
			achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "bwcf";
			achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Millionaires Lv." + fAchGoldLV.ToString();
		}
	}
}

/// <summary>
/// Diamond-spending ladder with no cap. It counts UD_CONSUMPTIONDIAMOND, but its reward goes into
/// UD_GOLD.
/// </summary>
[System.Serializable]
public class AchDiamond
{
	public GameObject objUpEfx;

	public float fLevelUpDiamond;
	public long fAddGoldnum;
	
	public float fAchDiamondLV
	{
		get { return AntiDataManager.LoadFloatData("AchDiamond"); }
		set { AntiDataManager.SaveFloatData("AchDiamond", value); }
	}
	
	public void CheckLevelAddLV()
	{
		if (AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND") > 0 &&
			AntiDataManager.LoadLongData("UD_CONSUMPTIONDIAMOND") >= fLevelUpDiamond)
		{
			fAchDiamondLV ++;
			AntiDataManager.AddLongData("UD_GOLD" , fAddGoldnum);
			AntiDataManager.SaveLongData("UD_CONSUMPTIONDIAMOND" , 0);
			
			// This is the same display refresh as the gold ladder, because the reward changed
			// UD_GOLD.
			GameObject[] objGoldUI = GameObject.FindGameObjectsWithTag("GoldUI");
			for(int i = 0; i < objGoldUI.Length; i ++)
			{
				objGoldUI[i].SendMessage("LoadGold");
			}
			
			
			GooglePlayManager.UnlockDiamondACH();			
			
			GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
			achEfx.transform.localPosition = new Vector3(0, 80, 0);
			
			achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "fjtx";
			achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "The richest in the world Lv." + fAchDiamondLV.ToString();
		}
	}
}

/// <summary>
/// Quality-upgrade ladder with a fixed threshold and a cap of fLvMax. It pays no reward beyond the
/// unlock and the effect.
/// </summary>
[System.Serializable]
public class AchQuality
{
	public GameObject objUpEfx;

	public float fLevelUpQuality;
	public float fMinusPieces;
	public float fLvMax;
	
	public float fAchQualityLV
	{
		get { return AntiDataManager.LoadFloatData("AchQuality"); }
		set { AntiDataManager.SaveFloatData("AchQuality", value); }
	}
	
	public void CheckLevelAddLV()
	{
		if(fAchQualityLV < fLvMax)
		{
			if (AntiDataManager.LoadFloatData("UD_QUATILYUPCOUNT") > 0 &&
				AntiDataManager.LoadFloatData("UD_QUATILYUPCOUNT") >= fLevelUpQuality)
			{
				fAchQualityLV ++;
				AntiDataManager.SaveFloatData("UD_QUATILYUPCOUNT", 0);
			
				GooglePlayManager.UnlockQualityACH();
			
				GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
				achEfx.transform.localPosition = new Vector3(0, 80, 0);
			
				achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "pzxf";
				achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Quality pioneer Lv." + fAchQualityLV.ToString();
			}
		}
	}
}

/// <summary>
/// Ammo-purchase ladder. Each level-up also raises the stored maximum ammo of eight weapons.
/// </summary>
[System.Serializable]
public class AchAmmoBuy
{
	public GameObject objUpEfx;

	public float fLevelUpAmmoBuy;
	public float fAddAmmo;
	public float fLvMax;
	
	public float fAchAmmoBuyLV
	{
		get { return AntiDataManager.LoadFloatData("AchAmmoBuy"); }
		set { AntiDataManager.SaveFloatData("AchAmmoBuy", value); }
	}
	
	public void CheckLevelAddLV()
	{
		if(fAchAmmoBuyLV < fLvMax)
		{
			if (AntiDataManager.LoadFloatData("UD_AMMOBUYCOUNT") > 0 &&
				AntiDataManager.LoadFloatData("UD_AMMOBUYCOUNT") >= fLevelUpAmmoBuy)
			{
				// The level is raised first, so the percentage below uses the new level.
				fAchAmmoBuyLV ++;
				
				GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
				achEfx.transform.localPosition = new Vector3(0, 80, 0);
				
				achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "fhwr";
				achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Nip in the bud Lv." + fAchAmmoBuyLV.ToString();

				GooglePlayManager.UnlockSupplyACH();
				
				AntiDataManager.SaveFloatData("UD_AMMOBUYCOUNT", 0);
				
				// Each maximum grows by level × fAddAmmo percent of its current stored value, so
				// raises compound across levels. Example: a maximum of 50, new level 2 and
				// fAddAmmo 10 give 50 + 50 × 0.2 = 60. The int cast truncates, so a maximum of 4
				// at 10% gives 4.4, which is saved as 4.
				int tempint = 0;
				float fval = 0;
				
				tempint = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMOSMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_COOL_AMMOSMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_ROCK_AMMOSMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_JIATELIN_AMMOSMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_JUPIAN_AMMOSMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_SHENGBO_AMMOSMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_SANDAN_AMMOMAX" ,(int) fval);
				
				tempint = AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX");
				fval = tempint + tempint * (fAchAmmoBuyLV * fAddAmmo / 100);
				
				AntiDataManager.SaveIntData("WD_JIGUANG_AMMOMAX" ,(int) fval);
			}
		}
	}
}

/// <summary>
/// Sign-in ladder with no cap. Each time UD_SIGNCOUNT reaches fLevelUpSign, it adds fAddDiamondnum
/// to UD_DIAMOND.
/// </summary>
[System.Serializable]
public class AchSign
{
	public GameObject objUpEfx;

	public float fLevelUpSign;
	public long fAddDiamondnum;
	
	public float fAchSignLV
	{
		get { return AntiDataManager.LoadFloatData("AchSign"); }
		set { AntiDataManager.SaveFloatData("AchSign", value); }
	}
	
	public void CheckLevelAddLV()
	{
		if (AntiDataManager.LoadFloatData("UD_SIGNCOUNT") > 0 &&
			AntiDataManager.LoadFloatData("UD_SIGNCOUNT") >= fLevelUpSign)
		{
			fAchSignLV ++;
			AntiDataManager.AddLongData("UD_DIAMOND" , fAddDiamondnum);
			AntiDataManager.SaveFloatData("UD_SIGNCOUNT" , 0);
			
			// Objects tagged DiamondUI are told to LoadDiamond so the displayed diamond count
			// matches the new total.
			GameObject[] objDiamondUI = GameObject.FindGameObjectsWithTag("DiamondUI");
			for(int i = 0; i < objDiamondUI.Length; i ++)
			{
				objDiamondUI[i].SendMessage("LoadDiamond");
			}
			
			
			GooglePlayManager.UnlockTimeACH();
			
			GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
			achEfx.transform.localPosition = new Vector3(0, 80, 0);
			
			achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "jcbc";
			achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Days and months multiplying Lv." + fAchSignLV.ToString();
		}
	}
}

/// <summary>
/// Weapon-collection ladder. Unlike the others, its level is stored as an int.
/// </summary>
[System.Serializable]
public class AchGetWeapon
{
	public GameObject objUpEfx;

	public float fLevelUpGetWeapon;
	public int fAddPieces;
	public float fLvMax;
	
	public int fAchGetWeaponLV
	{
		get { return AntiDataManager.LoadIntData("AchGetWeapon"); }
		set { AntiDataManager.SaveIntData("AchGetWeapon", value); }
	}
	
	public void CheckLevelAddLV()
	{
		if(fAchGetWeaponLV < fLvMax)
		{
			// UD_HAVEWEAPONNUM holds the number of pending acquisitions, and each one grants a
			// full level.
			if (AntiDataManager.LoadIntData("UD_HAVEWEAPONNUM") > 0)
			{
				// The loop condition reloads the count on every pass, but nothing changes it until
				// after the loop. fLvMax is tested only once, before the loop, so three pending
				// acquisitions always give three levels, three effects and three unlock reports.
				for(int i = 0; i < AntiDataManager.LoadIntData("UD_HAVEWEAPONNUM"); i ++)
				{
					fAchGetWeaponLV ++;
					
					GameObject achEfx = NGUITools.AddChild(UIGetRoot.objUIRoot, objUpEfx);
					achEfx.transform.localPosition = new Vector3(0, 80, 0);
					
					achEfx.GetComponent<UIAchEfxGetshowitem>().objSpr.GetComponent<UISprite>().spriteName = "wuqisc";
					achEfx.GetComponent<UIAchEfxGetshowitem>().objLblLevel.GetComponent<UILabel>().text = "Weapons collection Lv." + fAchGetWeaponLV.ToString();

					GooglePlayManager.UnlockWeaponACH();
					
					// random add Weapon pieces
					int itemp = UnityEngine.Random.Range(0, 11);
					// Random.Range with int bounds excludes the upper bound, so itemp is 0 to 10.
					// Each of the eleven weapons has an equal chance of receiving fAddPieces
					// pieces.
					switch(itemp)
					{
					case 0:
						AntiDataManager.AddIntData("WD_BOW_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 1:
						AntiDataManager.AddIntData("WD_PISTOL_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 2:
						AntiDataManager.AddIntData("WD_MACHINEGUN_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 3:
						AntiDataManager.AddIntData("WD_SANDAN_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 4:
						AntiDataManager.AddIntData("WD_SNIPERRIFLE_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 5:
						AntiDataManager.AddIntData("WD_JIATELIN_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 6:
						AntiDataManager.AddIntData("WD_ROCK_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 7:
						AntiDataManager.AddIntData("WD_COOL_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 8:
						AntiDataManager.AddIntData("WD_JUPIAN_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 9:
						AntiDataManager.AddIntData("WD_SHENGBO_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					case 10:
						AntiDataManager.AddIntData("WD_JIGUANG_HAVEQUALITYPIECES" , fAddPieces);
						break;
				
					}
					
				}
				
				// The counter is cleared only after every pending acquisition has been processed.
				AntiDataManager.SaveIntData("UD_HAVEWEAPONNUM", 0);

			}
		}
	}
}
