/// <summary>
/// Holds defense tuning numbers for the wall and the Dianwang, Paota, Luzhang, Dici and Zhanshi
/// facilities as public instance fields, which Unity serializes and lets be set in the Inspector.
/// When the component awakes it copies these numbers into static fields. Other code can then read
/// the static copies without holding a reference to this component. The copy happens only once, in
/// Awake, so Inspector edits made later at runtime do not reach the statics. A second instance in a
/// later scene overwrites them with its own values.
/// </summary>
public class DefenseDatas : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Each group pairs a starting stat with a per-level increment, a level-up gold cost and a base
	/// gold amount, and InitDefenseData is the only place here that reads these instance values.
	/// </summary>
	public int nWallHealt;
	public int nWallHealtLevelUpAddNum;
	public int nWallLevelUpNeedGold;
	public int nWallBaseGold;

	/// <summary>
	/// The static copies hold 0 until a DefenseDatas instance has run Awake, so a reader in another
	/// script's Awake may see 0 depending on execution order, while readers in Start or later in
	/// the same scene see the copied values.
	/// </summary>
	public static int WALL_HEALT;
	public static int WALL_HEALTADDNUM;
	public static int WALL_LVUPNEEDGOLD;
	public static int WALL_BASEGOLD;

	public int nDianwangAttPower;
	public int nDianwangAttPowerLevelUpAddnum;
	public int nDianwangHealt;
	public int nDianwangHealtLevelUpAddNum;
	public int nDianwangLevelUpNeedGold;
	public int nDianwangBaseGold;

	public static int DIANWANG_ATTPOWER;
	public static int DIANWANG_ATTPOWERADDNUM;
	public static int DIANWANG_HEALT;
	public static int DIANWANG_HEALTADDNUM;
	public static int DIANWANG_LEVELUPNEEDGOLD;
	public static int DIANWANG_BASEGOLD;

	public int nPaotaLevelUpNeedGold;
	public int nPaotaBaseGold;
	public int nPaotaFirepower;
	public int nPaotaFirepowerLevelUpAddNum;
	public int nPaotaFirepowerLevelUpNeedGold;
	public int nPaotaFirepowerBaseGold;
	public int nPaotaFirespeed;
	public int nPaotaFirespeedLevelUpAddNum;
	public int nPaotaFirespeedLevelUpNeedGold;
	public int nPaotaFirespeedBaseGold;

	public static int PAOTA_BASEGOLD;
	public static int PAOTA_LEVELUPNEEDGOLD;
	public static int PAOTA_FIREPOWERLEVEL;
	public static int PAOTA_FIREPOWER;
	public static int PAOTA_FIREPOWERADDNUM;
	public static int PAOTA_LEVELUPFIREPOWERNEEDGOLD;
	public static int PAOTA_FIREPOWERBASEGOLD;
	public static int PAOTA_FIRESPEED;
	public static int PAOTA_FIRESPEEDLEVEL;
	public static int PAOTA_FIRESPEEDADDNUM;
	public static int PAOTA_LEVELUPFIRESPEEDNEEDGOLD;
	public static int PAOTA_FIRESPEEDBASEGOLD;
	 
	public int nLuzhangSlow;
	public int nLuzhangSlowLevelUpAddNum;
	public int nLuzhangSlowLevelUpNeedGold;
	public int nLuzhangBaseGold;

	public static int LUZHANG_SLOW;
	public static int LUZHANG_SLOWADDNUM;
	public static int LUZHANG_LEVELUPNEEDGOLD;
	public static int LUZHANG_BASEGOLD;

	public int bDiciAttPower;
	public int nDiciAttPowerLevelUpAddNum;
	public int nDiciLevelUpNeedGold;
	public int nDiciBaseGold;

	public static int DICI_ATTPOWER;
	public static int DICI_ATTPOWERADDNUM;
	public static int DICI_LEVELUPNEEDGOLD;
	public static int DICI_BASEGOLD;

	public int nZhanshiLevelUpNeedGold;
	public int nZhanshiBaseGold;
	public int nZhanshiFirepower;
	public int nZhanshiFirepowerLevelUpAddNum;
	public int nZhanshiFirepowerLevelUpNeedGold;
	public int nZhanshiFirepowerBaseGold;
	public int nZhanshiFirespeed;
	public int nZhanshiFirespeedLevelUpAddNum;
	public int nZhanshiFirespeedLevelUpNeedGold;
	public int nZhanshiFirespeedBaseGold;

	public static int ZHANSHI_LEVELUPNEEDGOLD;
	public static int ZHANSHI_BASEGOLD;
	public static int ZHANSHI_FIREPOWERLEVEL;
	public static int ZHANSHI_FIREPOWER;
	public static int ZHANSHI_FIREPOWERADDNUM;
	public static int ZHANSHI_LEVELUPFIREPOWERNEEDGOLD;
	public static int ZHANSHI_FIREPOWERBASEGOLD;
	public static int ZHANSHI_FIRESPEED;
	public static int ZHANSHI_FIRESPEEDLEVEL;
	public static int ZHANSHI_FIRESPEEDADDNUM;
	public static int ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD;
	public static int ZHANSHI_FIRESPEEDBASEGOLD;

	/// <summary>
	/// Awake is used rather than Start so the statics are filled before any Start in the scene
	/// runs.
	/// </summary>
	void Awake () 
	{
		InitDefenseData();
	}


	void Start () 
	{
	
	}
	

	void Update () 
	{
	
	}

	/// <summary>
	/// These are plain one-to-one assignments with no checks, so a zero or negative Inspector value
	/// is copied as is; for example, nWallHealt = 0 leaves WALL_HEALT at 0.
	/// </summary>
	void InitDefenseData()
	{
		WALL_HEALT = nWallHealt;
		WALL_HEALTADDNUM = nWallHealtLevelUpAddNum;
		WALL_LVUPNEEDGOLD = nWallLevelUpNeedGold;
		WALL_BASEGOLD = nWallBaseGold;

		DIANWANG_ATTPOWER = nDianwangAttPower;
		DIANWANG_ATTPOWERADDNUM = nDianwangAttPowerLevelUpAddnum;
		DIANWANG_HEALT = nDianwangHealt;
		DIANWANG_HEALTADDNUM = nDianwangHealtLevelUpAddNum;
		DIANWANG_LEVELUPNEEDGOLD = nDianwangLevelUpNeedGold;
		DIANWANG_BASEGOLD = nDianwangBaseGold;

		PAOTA_LEVELUPNEEDGOLD = nPaotaLevelUpNeedGold;
		PAOTA_FIREPOWER = nPaotaFirepower;
		PAOTA_FIREPOWERADDNUM = nPaotaFirepowerLevelUpAddNum;
		PAOTA_LEVELUPFIREPOWERNEEDGOLD = nPaotaFirepowerLevelUpNeedGold;
		PAOTA_FIRESPEED = nPaotaFirespeed;
		PAOTA_FIRESPEEDADDNUM = nPaotaFirespeedLevelUpAddNum;
		PAOTA_LEVELUPFIRESPEEDNEEDGOLD = nPaotaFirespeedLevelUpNeedGold;

		// Base gold values are copied in a separate block, but the order does not matter since no
		// assignment here reads another static.
		PAOTA_BASEGOLD = nPaotaBaseGold;
		PAOTA_FIREPOWERBASEGOLD = nPaotaFirepowerBaseGold;
		PAOTA_FIRESPEEDBASEGOLD = nPaotaFirespeedBaseGold;

		LUZHANG_SLOW = nLuzhangSlow;
		LUZHANG_SLOWADDNUM = nLuzhangSlowLevelUpAddNum;
		LUZHANG_LEVELUPNEEDGOLD = nLuzhangSlowLevelUpNeedGold;
		LUZHANG_BASEGOLD = nLuzhangBaseGold;

		DICI_ATTPOWER = bDiciAttPower;
		DICI_ATTPOWERADDNUM = nDiciAttPowerLevelUpAddNum;
		DICI_LEVELUPNEEDGOLD = nDiciLevelUpNeedGold;
		DICI_BASEGOLD  = nDiciBaseGold;

		ZHANSHI_LEVELUPNEEDGOLD = nZhanshiLevelUpNeedGold;
		ZHANSHI_FIREPOWER = nZhanshiFirepower;
		ZHANSHI_FIREPOWERADDNUM = nZhanshiFirepowerLevelUpAddNum;
		ZHANSHI_LEVELUPFIREPOWERNEEDGOLD = nZhanshiFirepowerLevelUpNeedGold;
		ZHANSHI_FIRESPEED = nZhanshiFirespeed;
		ZHANSHI_FIRESPEEDADDNUM = nZhanshiFirespeedLevelUpAddNum;
		ZHANSHI_LEVELUPFIRESPEEDNEEDGOLD = nZhanshiFirespeedLevelUpNeedGold;
		ZHANSHI_BASEGOLD = nZhanshiBaseGold;
		ZHANSHI_FIREPOWERBASEGOLD = nZhanshiFirepowerBaseGold;
		ZHANSHI_FIRESPEEDBASEGOLD = nZhanshiFirespeedBaseGold;
	}


}
