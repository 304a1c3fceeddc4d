/*
 * Sells a weapon for gold and unlocks its select button. Start copies nBuyGOld into the price
 * label, and BuyWeapon later parses that label back, charges the gold and refreshes every gold
 * display. It then runs the branch whose weapon name matches strWeaponType. That branch saves an
 * ownership flag, enables the select button and destroys this buy button; the ammo-using weapons
 * also fill current ammo to the stored maximum and count toward the weapon achievement.
 */
using UnityEngine;
using System;
public class UIWeaponBuy : MonoBehaviour
{
	/// <summary>
	/// Compared by exact string equality with PinyinHelper.GetPinyin of each weapon name, so it has
	/// to hold that converted form to match a branch.
	/// </summary>
	public string strWeaponType;	//武器类型
	public int nBuyGOld ;	//武器购买金币
	public GameObject objWeaponSelect;  //按钮选择对象
	public GameObject objShowGold;		//显示金币
	public GameObject objShowInfo;
	

	
	// Use this for initialization
	void Start ()	
	{
		// BuyWeapon charges from this label, not from nBuyGOld, so anything that later rewrites
		// the text changes the price.
		objShowGold.GetComponent<UILabel>().text = nBuyGOld.ToString();
	}
	
	// Update is called once per frame
	void Update ()	
	{
	
	}
	
	void	OnClick()	
	{
		BuyWeapon() ;
	}
	
	//购买武器
	public void	BuyWeapon()	
	{
	
		long fNeedGold = 0;
		try	
		{	
			// Non-numeric or out-of-range text throws, and the purchase ends silently with no
			// charge.
			fNeedGold = Convert.ToInt64 ( objShowGold.GetComponent<UILabel>().text);
		}
		catch(Exception ex)		
		{ return ; }
		//如果钱够 购买武器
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
		
		//手弩
		if(strWeaponType == PinyinHelper.GetPinyin("Crossbow"))		
		{

			// Crossbow, Pistol and MachineGun only set their ownership flag. They neither stock
			// ammo nor add to UD_HAVEWEAPONNUM, matching UIWeaponADDAmmo, which treats them as
			// unlimited.
			AntiDataManager.SaveIntData("UD_HAVE_SHOUNU",1);
			// Both the 2D collider and the UIButton are switched on so the select button responds
			// to input.
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			// Removing the buy button prevents paying again for an owned weapon. Unity delays
			// Destroy until the end of the frame, so the remaining ifs still run harmlessly.
			Destroy(gameObject);
		}
		//手枪
		if(strWeaponType == PinyinHelper.GetPinyin("Pistol"))		
		{
			AntiDataManager.SaveIntData("UD_HAVE_SHOUQIANG",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			Destroy(gameObject);
		}
		//自动步枪
		if(strWeaponType == PinyinHelper.GetPinyin("MachineGun"))		
		{
			
			AntiDataManager.SaveIntData("UD_HAVE_ZIDONGBUQIANG",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			Destroy(gameObject);
		}
		//狙击步枪
		if(strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))		
		{

			
			// The stored maximum is copied into current ammo, so a new weapon starts full under
			// the same keys UIWeaponADDAmmo refills.
			AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW", AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX") );
			AntiDataManager.SaveIntData("UD_HAVE_JUJI",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			// Only the ammo-using weapons increment UD_HAVEWEAPONNUM and run the weapon
			// achievement check.
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//冷光枪
		if(strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))		
		{

			AntiDataManager.SaveIntData("WD_COOL_AMMONOW", AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX") );
			AntiDataManager.SaveIntData("UD_HAVE_LENDONG",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//火箭筒
		if(strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))		
		{
			AntiDataManager.SaveIntData("WD_ROCK_AMMONOW", AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX"));
			AntiDataManager.SaveIntData("UD_HAVE_DAODAN",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//加特林
		if(strWeaponType == PinyinHelper.GetPinyin("Gattling"))		
		{
			AntiDataManager.SaveIntData("WD_JIATELIN_AMMONOW",AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX"));
			AntiDataManager.SaveIntData("UD_HAVE_JIATELIN",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//锯片枪
		if(strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))		
		{
			AntiDataManager.SaveIntData("WD_JUPIAN_AMMONOW",AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX"));
			AntiDataManager.SaveIntData("UD_HAVE_JUPIAN",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//声波
		if(strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))		
		{
			AntiDataManager.SaveIntData("WD_SHENGBO_AMMONOW",AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX"));
			AntiDataManager.SaveIntData("UD_HAVE_SHENGBO",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//散弹枪
		if(strWeaponType == PinyinHelper.GetPinyin("Shotgun"))		
		{
			// The Shotgun and Laser Gun maximum keys end in AMMOMAX, the same spelling
			// UIWeaponADDAmmo reads for them.
			AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW",AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX"));
			AntiDataManager.SaveIntData("UD_HAVE_SANDAN",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}
		//激光枪
		if(strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))		
		{
			AntiDataManager.SaveIntData("WD_JIGUANG_AMMONOW",AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX"));
			AntiDataManager.SaveIntData("UD_HAVE_JIGUANG",1);
			objWeaponSelect.GetComponent<BoxCollider2D>().enabled = true;
			objWeaponSelect.GetComponent<UIButton>().enabled = true;
			
			AntiDataManager.AddIntData("UD_HAVEWEAPONNUM",1);
			AchievementDatas.m_cAchWeapon.CheckLevelAddLV();
			Destroy(gameObject);
		}



	}
}
