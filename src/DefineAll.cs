/// <summary>
/// Gathers string constants in parallel sets: eleven weapon property labels (DEF_PPT_STR_*), each
/// paired with a YY_ string for the same property, and eleven weapon display names (WEAPON_*), each
/// paired with a YM_ string. It also holds keys for defense facilities and other items whose values
/// equal their identifiers. The component has no methods, so nothing runs when it is attached.
/// </summary>
public class DefineAll : UnityEngine.MonoBehaviour {


	public const string DEF_PPT_STR_FIREPOWER = "Power";
	public const string DEF_PPT_STR_FIRESPEED = "Speed";
	public const string DEF_PPT_STR_RELOAD = "Reload";
	public const string DEF_PPT_STR_BREAK = "Cross";
	public const string DEF_PPT_STR_RANGE = "Range";
	public const string DEF_PPT_STR_MOVEBACK = "Repel";
	public const string DEF_PPT_STR_DOUBLEPOWER = "Critical";
	public const string DEF_PPT_STR_EJECT = "Ejects";
	public const string DEF_PPT_STR_SLOW = "Slow"; 
	public const string DEF_PPT_STR_BULLETNUM = "Bullets";
	public const string DEF_PPT_STR_AMMOMAX = "Ammo";

	/// <summary>
	/// Each YY_ constant shares its suffix with a DEF_PPT_STR_ constant above, so adding a property
	/// to one set without the other breaks the pairing by suffix.
	/// </summary>
	public const string YY_DEF_PPT_STR_FIREPOWER = "gongji";
	public const string YY_DEF_PPT_STR_FIRESPEED = "gongsu";
	public const string YY_DEF_PPT_STR_RELOAD = "zhuangdan";
	public const string YY_DEF_PPT_STR_BREAK = "jichuan";
	public const string YY_DEF_PPT_STR_RANGE = "fanwei";
	public const string YY_DEF_PPT_STR_MOVEBACK = "jitui";
	public const string YY_DEF_PPT_STR_DOUBLEPOWER = "baoji";
	public const string YY_DEF_PPT_STR_EJECT = "tanshe";
	public const string YY_DEF_PPT_STR_SLOW = "jiansu"; 
	public const string YY_DEF_PPT_STR_BULLETNUM = "danpian";
	public const string YY_DEF_PPT_STR_AMMOMAX = "danrong";

	public const string WEAPON_SHOUNU = "Crossbow";
	public const string WEAPON_SHOUQIANG = "Pistol";
	public const string WEAPON_ZIDONGBUQIANG = "MachineGun";
	/// <summary>
	/// This display name contains a space, unlike the other weapon names, so any code that splits
	/// or matches names on spaces must allow for it.
	/// </summary>
	public const string WEAPON_JUJI = "Sniper rifle";
	public const string WEAPON_LENDONG = "Cold Gun";
	public const string WEAPON_DAODAN = "Rocket Launcher";
	public const string WEAPON_JIATELIN = "Gattling";
	public const string WEAPON_JUPIAN = "Sawblade Gun";
	public const string WEAPON_SHENGBO = "Soundwave Gun";
	public const string WEAPON_SANDAN = "Shotgun";
	public const string WEAPON_JIGUANG = "Laser Gun";

	public const string YM_WEAPON_SHOUNU = "shounu";
	public const string YM_WEAPON_SHOUQIANG = "shouqiang";
	public const string YM_WEAPON_ZIDONGBUQIANG = "zidongbuqiang";
	public const string YM_WEAPON_JUJI = "jujiqiang";
	public const string YM_WEAPON_LENDONG = "lengdongqiang";
	public const string YM_WEAPON_DAODAN = "daodan";
	public const string YM_WEAPON_JIATELIN = "jiatelin";
	public const string YM_WEAPON_JUPIAN = "jupianqiang";
	public const string YM_WEAPON_SHENGBO = "shengbo";
	public const string YM_WEAPON_SANDAN = "sandan";
	public const string YM_WEAPON_JIGUANG = "jiguangqiang";

	//**********防御设施相关
	public const string WALL_DEF = "WALL_DEF";
	public const string DIANWANG_DEF = "DIANWANG_DEF";
	public const string LUZHANG_DEF = "LUZHANG_DEF";
	public const string DICI_DEF = "DICI_DEF";
	public const string PAOTA_DEF = "PAOTA_DEF";
	public const string PAOTAFIREPOWER_DEF = "PAOTAFIREPOWER_DEF";
	public const string PAOTAFIRESPEED_DEF = "PAOTAFIRESPEED_DEF";
	public const string ZHANSHI_DEF = "ZHANSHI_DEF";
	public const string ZHANSHIFIREPOWER_DEF = "ZHANSHIFIREPOWER_DEF";
	public const string ZHANSHIFIRESPEED_DEF = "ZHANSHIFIRESPEED_DEF";

	public const string CANGKU_DEF = "CANGKU_DEF";
	public const string SHOULEI_DEF = "SHOULEI_DEF";
	public const string SHANGUANG_DEF = "SHANGUANG_DEF";
	public const string RANSHAO_DEF = "RANSHAO_DEF";
	public const string PAOJI_DEF = "PAOJI_DEF";
	public const string HEDAN_DEF = "HEDAN_DEF";

}
