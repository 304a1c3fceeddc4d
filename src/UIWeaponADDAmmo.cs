/*
 * Refills the selected weapon's ammo in exchange for gold when this button is clicked. OnClick
 * reads the price from a label, then branches on the shared UIRunDatas.STR_UI_SELECTWEAPONTYPE.
 * Three weapon types only get a notice that their ammo is unlimited. Each of the others compares
 * its stored current and maximum ammo, charges gold, refreshes every gold display, sets current
 * ammo to the maximum and advances the ammo-purchase achievement. Unless a branch returns early,
 * the selected weapon button then reloads its ammo display.
 */
using UnityEngine;
using System;

public class UIWeaponADDAmmo : MonoBehaviour
{
	/// <summary>
	/// Template for pop-up notices: each notice sets strInfo on its UIShowInfo just before cloning
	/// it, so the clone shows that text.
	/// </summary>
	public GameObject objShowInfo;
	/// <summary>
	/// Its UILabel text is the only source of the refill price, so whatever the label shows at
	/// click time is what gets charged.
	/// </summary>
	public GameObject objNeedGold;
	
	/// <summary>
	/// Re-parsed from objNeedGold on every click before any use, so no price carries over from an
	/// earlier click.
	/// </summary>
	private long	fNeedGold;
	// Use this for initialization 
	void Start ()	
	{

	}
	
	// Update is called once per frame
	void Update ()	
	{

	}
	//按钮事件
	void	OnClick()	
	{	
		//取得需要花费的金币
		try	
		{	
			// Non-numeric or out-of-range label text makes Convert.ToInt64 throw, and the click
			// ends here with no message, no charge and no display refresh. The parse runs before
			// the weapon check, so a bad label also suppresses the unlimited-ammo notices.
			fNeedGold = Convert.ToInt64 ( objNeedGold.GetComponent<UILabel>().text);
		}
		catch(Exception ex)		
		{ return ; }
		
		
		// Reused by each refillable branch to hold that weapon's stored current and maximum
		// counts.
		int nowAmmo = 0 ; 
		int maxAmmo = 0 ;
		// The weapon branches are separate ifs, not else-ifs. After the matching branch, control
		// goes on to the LoadAmmo call at the end unless that branch returned. Crossbow, Pistol
		// and MachineGun only show a notice; they never read ammo or charge gold.
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Crossbow"))		
		{
			objShowInfo.GetComponent<UIShowInfo>().strInfo = "Crossbow ammo is unlimited！" ;
			// NGUITools.AddChild instantiates objShowInfo as a child of UIGetRoot.objUIRoot, so
			// strInfo has to be set first for the clone to carry it.
			NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
		}
		//手枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Pistol"))		
		{
			objShowInfo.GetComponent<UIShowInfo>().strInfo = "Pistol ammo is unlimited！" ;
			NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
		}
		//自动步枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("MachineGun"))		
		{
			objShowInfo.GetComponent<UIShowInfo>().strInfo = "MachineGun ammo is unlimited！" ;
			NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
		}
		//狙击步枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sniper rifle"))		
		{
			// These keys are the ones UIWeaponBuy writes when the weapon is bought, so a rename on
			// one side has to be matched on the other.
			nowAmmo = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX");
			// A refill goes ahead whenever the two counts differ and always costs the full label
			// price. For example, 3 of 10 rounds costs the same as 0 of 10, while 10 of 10 shows
			// the plentiful notice instead.
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					// SendMessage calls LoadGold on every object tagged GoldUI, so each gold
					// counter re-reads the reduced balance.
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					// The notice is shown and the method returns before any ammo is saved, so a
					// failed purchase changes nothing.
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}
				
				// Reached only after a successful charge, because the not-enough-gold path has
				// already returned. The count jumps straight to the maximum; there is no partial
				// refill.
				AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
				
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		
		//冷光枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Cold Gun"))		
		{
			// Same pay-then-fill sequence as the Sniper rifle branch, using the WD_COOL_ keys.
			nowAmmo = AntiDataManager.LoadIntData("WD_COOL_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}
				AntiDataManager.SaveIntData("WD_COOL_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		//火箭筒
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Rocket Launcher"))		
		{
			// Same sequence again with the WD_ROCK_ keys; the order stays charge, refresh gold
			// displays, save ammo, then the achievement.
			nowAmmo = AntiDataManager.LoadIntData("WD_ROCK_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}
				
				AntiDataManager.SaveIntData("WD_ROCK_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		//加特林
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Gattling"))		
		{
			nowAmmo = AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}
				
				AntiDataManager.SaveIntData("WD_JIATELIN_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		//锯片枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sawblade Gun"))		
		{
			// Same sequence with the WD_JUPIAN_ keys.
			nowAmmo = AntiDataManager.LoadIntData("WD_JUPIAN_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}

				AntiDataManager.SaveIntData("WD_JUPIAN_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		//声波
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Soundwave Gun"))		
		{
			// Same sequence with the WD_SHENGBO_ keys.
			nowAmmo = AntiDataManager.LoadIntData("WD_SHENGBO_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}

				AntiDataManager.SaveIntData("WD_SHENGBO_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		//散弹枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Shotgun"))		
		{
			nowAmmo = AntiDataManager.LoadIntData("WD_SANDAN_AMMONOW");
			// Shotgun and Laser Gun read their maximum under keys ending in AMMOMAX rather than
			// AMMOSMAX, the same spelling UIWeaponBuy uses for them.
			maxAmmo = AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}
				AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		//激光枪
		if(UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Laser Gun"))		
		{
			nowAmmo = AntiDataManager.LoadIntData("WD_JIGUANG_AMMONOW");
			maxAmmo = AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX");
			if(nowAmmo != maxAmmo)
			{
				//如果钱够 添加弹药
				if(GoldManger.GetGold(fNeedGold))					
				{
					GetComponent<AudioManagerClass>().PlayClipNoLoop();
					GoldManger.MinusGold(fNeedGold);
					
					foreach(GameObject br2 in GameObject.FindGameObjectsWithTag("GoldUI"))						
					{
						br2.SendMessage("LoadGold");
					}
					
				}	
				else
				{
					objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！" ;
					NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
					return ;
				}
				AntiDataManager.SaveIntData("WD_JIGUANG_AMMONOW",maxAmmo);
				
				//添加购买弹药成就统计
				if(AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)					
				{
					AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT",1);
					AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
				}
			}
			else
			{
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！" ;
				NGUITools.AddChild(UIGetRoot.objUIRoot , objShowInfo);
			}
		}
		
		// Runs after the unlimited notices, the plentiful notice and a successful refill, but not
		// after a failed price parse or a No Gold return. It requires
		// UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON to carry a UIWeaponSelect component.
		UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadAmmo(UIRunDatas.STR_UI_SELECTWEAPONTYPE);
	}
}
