/*
 * Locks a weapon-select button behind the quality of other weapons and, once those requirements
 * are met, behind a purchase. Each enabled requirement flag compares a stored quality int with its
 * required level. Any shortfall disables the button's BoxCollider2D and UIButton and adds a line
 * naming the weapon and quality tier. If there are shortfalls, a lock child tagged WeaponLockUI
 * carrying that text is added once. If there are none, that child is destroyed, and unless the
 * stored UD_HAVE flag for this button's weapon is 1, a buy-button child tagged WeaponBuyUI is
 * added once and given the weapon name, gold price and this object. LockWeapon runs on Start and
 * is public; the tag checks keep repeat calls from stacking duplicate children.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class UIWeaponLock : MonoBehaviour {

	/// <summary>
	/// Each bool turns a requirement on, and its paired int is the minimum stored quality that
	/// meets it.
	/// </summary>
	public bool bShouwNu;	//是否有解锁条件
	public int nShouNuQUALITYLevel;
	public bool bShouwQiang;
	public int nShouwQiangQUALITYLevel;
	public bool bZiDongBuQiang;
	public int nZiDongBuQiangQUALITYLevel;
	public bool bJuJi;
	public int nJuJiQUALITYLevel;
	public bool bLengDong;
	public int nLengDongQUALITYLevel;
	public bool bDaoDan;
	public int nDaoDanQUALITYLevel;
	public bool bJiaTeLin;
	public int nJiaTeLinQUALITYLevel;
	public bool bJuPian;
	public int nJuPianQUALITYLevel;
	public bool bShengBo;
	public int nShengBoQUALITYLevel;
	public bool bSanDan;
	public int nSanDanQUALITYLevel;
	public bool bJiGuang;
	public int nJiguangQUALITYLevel;
	/// <summary>
	/// Prefab for the lock child; its UIWeaponLockClick.strInfo is set on the prefab before
	/// cloning.
	/// </summary>
	public GameObject objLock;	//解锁跳转面板
	public GameObject objBuy;	//解锁面板上的购买按钮
	/// <summary>
	/// Copied into UIWeaponBuy.nBuyGOld on the buy button.
	/// </summary>
	public int nBuyGold;	//购买的金币
	/// <summary>
	/// Its flags, which use the same names as the requirement flags here, tell ShowBuy which weapon
	/// this button stands for.
	/// </summary>
	public UIWeaponSelect cWeaponSelect;	//当前武器类型
	/// <summary>
	/// Filled only by ShowBuy; while it is empty the buy button is created without weapon, price or
	/// owner data.
	/// </summary>
	private string strWeaponName = string.Empty;	//当前武器名

	
	// Use this for initialization
	void Start () 
	{
		LockWeapon();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
		
	}

	#region 私有方法
	/// <summary>
	/// Maps tiers 1–5 to names; any other value returns an empty string, so that requirement line
	/// shows only the weapon name.
	/// </summary>
	string GetQuality(int nQuality)
	{
		string strQUALITYInfo = string.Empty;
		switch(nQuality){
		case 1:
			strQUALITYInfo = "White Quality";
			break;
		case 2:
			strQUALITYInfo = "Green Quality";
			break;
		case 3:
			strQUALITYInfo = "Blue Quality";
			break;
		case 4:
			strQUALITYInfo = "Purple Quality";
			break;
		case 5:
			strQUALITYInfo = "Orange Quality";
			break;
		}
		return strQUALITYInfo;
	}

	//加锁武器
	public void LockWeapon()
	{
        // The header is followed by one blank line; each unmet requirement then adds a line, e.g.
        // a stored sniper quality of 2 against a required 3 adds "Sniper rifle Blue Quality".
        string strInfo = "Remaining unlock condition" + System.Environment.NewLine + System.Environment.NewLine;
        // Set when any requirement is unmet; it decides between the lock path and the buy path.
        bool bShow = false;
        if (bShouwNu)
        {
            int nBOW_QUALITY = AntiDataManager.LoadIntData("WD_BOW_QUALITY");
            // The check is strictly less-than, so a stored quality equal to the required level
            // counts as met.
            if (nBOW_QUALITY < nShouNuQUALITYLevel)
            {
                // Every unmet requirement disables the same two components again, which is
                // harmless. Nothing in this method turns them back on.
                GetComponent<BoxCollider2D>().enabled = false;
                GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Crossbow " + GetQuality(nShouNuQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
            }
        }
        if (bShouwQiang)
        {
            int nPITOL_QUALITY = AntiDataManager.LoadIntData("WD_PISTOL_QUALITY");
			if(nPITOL_QUALITY < nShouwQiangQUALITYLevel)
			{	
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Pistol " + GetQuality(nShouwQiangQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}	
		if(bZiDongBuQiang)
		{
            int nMACHINEGUN_QUALITY = AntiDataManager.LoadIntData("WD_MACHINEGUN_QUALITY");
			if(nMACHINEGUN_QUALITY < nZiDongBuQiangQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "MachineGun " + GetQuality(nZiDongBuQiangQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}		
		if (bJuJi)
		{
            int nSNIPERRIFLE_QUALITY = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_QUALITY");
			if(nSNIPERRIFLE_QUALITY < nJuJiQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Sniper rifle " + GetQuality(nJuJiQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}		
		if(bLengDong)
		{
            int nLENGDONG_QUALITY = AntiDataManager.LoadIntData("WD_COOL_QUALITY");
			if(nLENGDONG_QUALITY < nLengDongQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Cold Gun " + GetQuality(nLengDongQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}		
		if(bDaoDan)
		{
            int nDAODAN_QUALITY = AntiDataManager.LoadIntData("WD_ROCK_QUALITY");
			if(nDAODAN_QUALITY < nDaoDanQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Rocket Launcher " + GetQuality(nDaoDanQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}		
		if(bJiaTeLin)
		{
            int nJIATELIN_QUALITY = AntiDataManager.LoadIntData("WD_JIATELIN_QUALITY");
			if(nJIATELIN_QUALITY < nJiaTeLinQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Gattling " + GetQuality(nJiaTeLinQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}
		
		if(bJuPian)
		{
            int nJUPIAN_QUALITY = AntiDataManager.LoadIntData("WD_JUPIAN_QUALITY");
			if(nJUPIAN_QUALITY < nJuPianQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Sawblade Gun " + GetQuality(nJuPianQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}
		
		if(bShengBo)
		{
            int nSHENGBO_QUALITY = AntiDataManager.LoadIntData("WD_SHENGBO_QUALITY");
			if(nSHENGBO_QUALITY < nShengBoQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Soundwave Gun " + GetQuality(nShengBoQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}
		
		if(bSanDan)
		{
            int nSANDAN_QUALITY = AntiDataManager.LoadIntData("WD_SANDAN_QUALITY");
			if(nSANDAN_QUALITY < nSanDanQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Shotgun " + GetQuality(nSanDanQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}
		
		if(bJiGuang)
		{
            int nJIGUANG_QUALITY = AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY");
			if(nJIGUANG_QUALITY < nJiguangQUALITYLevel)
			{
				GetComponent<BoxCollider2D>().enabled = false;
				GetComponent<UIButton>().enabled = false;
                strInfo = strInfo + "Laser Gun " + GetQuality(nJiguangQUALITYLevel) + System.Environment.NewLine;
                bShow = true;
			}
		}		
		
		//是否显示解锁图标
		if(bShow)
		{
			bool bIsInstant = false;
			// Searches direct children only, so the lock child is added at most once across calls.
			for(int i = 0; i < gameObject.transform.childCount; i ++)
			{
				if(transform.GetChild(i).gameObject.tag == "WeaponLockUI")
				{
					bIsInstant = true;
					break;
				}
			}
			//没有该物体
			if(!bIsInstant)
			{
				// Text must be set before AddChild so the clone receives it; clicking the clone
				// shows this text in a popup.
				objLock.GetComponent<UIWeaponLockClick>().strInfo = strInfo;
				NGUITools.AddChild(gameObject, objLock);
			}
		}
		else
		{
			//隐藏解锁图标
            bool bIsInstant = false;
            GameObject cObj = null;
            for (int i = 0; i < gameObject.transform.childCount; i++)
            {
                if (transform.GetChild(i).gameObject.tag == "WeaponLockUI")
                {
					// Only the first child with the tag is destroyed.
					cObj = transform.GetChild(i).gameObject;
                    bIsInstant = true;
                    break;
                }
            }
			if(bIsInstant && cObj != null)
			{
				GameObject.Destroy(cObj);
			}

			//是否显示购买按钮
			if(!ShowBuy())
			{
				bool bIsBuy = false;
				for(int i = 0; i < gameObject.transform.childCount; i ++)
				{
					if(transform.GetChild(i).gameObject.tag == "WeaponBuyUI")
					{
						bIsBuy = true;
						break;
					}
				}
				//不存在购买按钮的时候，才重新创建Instatiate
				if(!bIsBuy)
				{
					// An unowned weapon stays unclickable until it is bought; clicks go to the buy
					// button instead.
					GetComponent<BoxCollider2D>().enabled = false;
					GetComponent<UIButton>().enabled = false;
					GameObject Wudi = NGUITools.AddChild(gameObject, objBuy);
					// The buy button is placed at a fixed local offset within this button.
					Wudi.transform.localPosition = new Vector3(-51.46F,-66.3F,0);
                    if (strWeaponName != string.Empty)
                    {
						Wudi.GetComponent<UIWeaponBuy>().strWeaponType = strWeaponName;
						Wudi.GetComponent<UIWeaponBuy>().nBuyGOld = nBuyGold;
                        Wudi.GetComponent<UIWeaponBuy>().objWeaponSelect = gameObject;
                    }
				}

			}
		}
	}

	//显示购买按钮
	bool ShowBuy()
	{
		// Returns true if any flag set on cWeaponSelect has its stored ownership value equal to 1.
		// strWeaponName takes PinyinHelper's result for the last matching flag in this order, so
		// if two flags are set, the later block wins the name.
		bool bShow = false;
		if(cWeaponSelect.bShouwNu)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_SHOUNU") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Crossbow");
		}
		if(cWeaponSelect.bShouwQiang)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_SHOUQIANG") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Pistol");
		}	
		if(cWeaponSelect.bZiDongBuQiang)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_ZIDONGBUQIANG") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("MachineGun");
		}		
		if(cWeaponSelect.bJuJi)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_JUJI") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Sniper rifle");
		}		
		if(cWeaponSelect.bLengDong)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_LENDONG") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Cold Gun");
		}		
		if(cWeaponSelect.bDaoDan)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_DAODAN") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Rocket Launcher");
		}		
		if(cWeaponSelect.bJiaTeLin)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_JIATELIN") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Gattling");
		}
		
		if(cWeaponSelect.bJuPian)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_JUPIAN") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Sawblade Gun");
		}
		
		if(cWeaponSelect.bShengBo)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_SHENGBO") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Soundwave Gun");
		}
		
		if(cWeaponSelect.bSanDan)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_SANDAN") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Shotgun");
		}
		
		if(cWeaponSelect.bJiGuang)
		{
			if(AntiDataManager.LoadIntData("UD_HAVE_JIGUANG") == 1)
				bShow = true;
			strWeaponName = PinyinHelper.GetPinyin("Laser Gun");
		}	
		return bShow;
	}
	#endregion
}
