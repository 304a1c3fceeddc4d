/// <summary>
/// Keeps the game's shared runtime state in static fields, readable from anywhere without a
/// reference to this component, and resets them when an instance awakes. Awake reads the music and
/// sound switches, the saved game level and the chosen stage through AntiDataManager. It sets the
/// weapon, facility and special-weapon numbers to -1, clears the game-state flags and allocates
/// fresh lists. It also picks the boss cap from the saved level and sets Time.timeScale back to 1.
/// OBJ_NOWUSEWEAPON is the only instance field, so it is not shared the way the rest are.
/// </summary>
public class RunDatas : UnityEngine.MonoBehaviour {

	public static float F_GAMERUNPRG;
	public static bool B_STARTCREATEENEMY;
	public static bool B_CREATEENEMYS;
	public static bool B_GAMESTART;
	public static bool B_GAMEOVER;
	public static bool B_GAMEOVERUIISCREATE;
	public static long L_GUNTOWERLEVEL;
	public static long L_ROCKLAUNCHERLEVEL;
	public static bool B_WALLDEAD;
	public static long L_STAGEGETGOLD;
	public static long L_PIECESNUM;
	
	/// <summary>
	/// LST_ENEMYS and the other static lists are null until a RunDatas instance awakes, so calling
	/// members on them before then throws a NullReferenceException.
	/// </summary>
	public static System.Collections.Generic.List<UnityEngine.GameObject> LST_ENEMYS;
	public static long L_CREATENEMYNUM;
	public static long L_CREATEENMEYMAX;
	public static long L_KILLENEMYNUM;
	public static long L_MAXBOSSNUM;
	public UnityEngine.GameObject OBJ_NOWUSEWEAPON;
	
	public static long L_GAMELEVEL;
	
	//武器数值
	public static float F_WEAPONFIREPOWER;
	public static float F_WEAPONFIRESPEED;
	public static float F_WEAPONDOUBLEPOWERCHANCE;
	public static float F_WEAPONHITBACKCHANCE;
	public static float F_WEAPONHITBACKCHANCETIME;
	public static float F_WEAPONRELOADSPEED;
	public static float F_WEAPONSHOTBREAKCHANCE;
	public static int N_WEAPONEJECTCOUNT;
	public static float F_WEAPONSLOWTIME;
	public static float F_WEAPONRANGE;
	public static float F_WEAPONAMMO;
	public static float F_WEAPONNOWAMMO;
	public static int N_WEAPONBULLETNUM;

	//电网数值
	public static int F_DIANWANGPOWER;

	//地刺数值
	public static float F_DICIPOWER;
	public static int F_DICIFIRESPEED;

	//炮塔数值
	public static int F_TOWERPOWER;
	public static int F_TOWERFIRESPEED;
	
	//士兵数值
	public static float F_GUYONGBINGPOWER;
	public static float F_GUYONGBINGFIRESPEED;

	public static int F_WEAPONRELOADAMMO;

	//特殊武器
	public static int N_NOWSPWEAPONINDEX;
	public static bool B_SPWEAPON1RELOAD;
	public static bool B_SPWEAPON2RELOAD;
	public static int N_SPWEAPON1REALODAMMO;
	public static int N_SPWEAPON2REALODAMMO;
	public static int N_SPWEAPONRELOADMAXAMMO;

	//仓库
	public static float F_CANGKUMAX;
	public static float F_CANGKUNOW;

	//手雷
	public static float F_SHOULEIPOWER;
	public static float F_SHOULEIRELOADTIME;
	public static float F_SHOULEINEEDCAPACITY;

	//闪光弹
	public static float F_SHANGUANGSTOPTIME;
	public static float F_SHANGUANGRELOADTIME;
	public static float F_SHANGUANGNEEDCAPACITY;

	//燃烧弹
	public static float F_RANSHAOTIME;
	public static float F_RANSHAORELOADTIME;
	public static float F_RANSHAOPOWER;
	public static float F_RANSHAONEEDCAPACITY;

	//炮击
	public static float F_PAOJIPOWER;
	public static float F_PAOJIRELOADTIME;
	public static float F_PAOJITIME;
	public static float F_PAOJINEEDCAPACITY;

	//核弹
	public static float F_HEDANPOWER;
	public static float F_HEDANRELOADTIME;
	public static float F_HEDANNEEDCAPACITY;

	public static bool B_ISKILL;
	public static bool B_ISPAOJI;
	public static UnityEngine.GameObject OBJ_NOWWEAPON;
	public static bool B_LOADAMMO;

	public static System.Collections.Generic.List<float> LST_F_ENEMYHITWALLPOWER;

	public static int N_STAGECHOOSE;

	public static System.Collections.Generic.List<string> LST_STR_GAMBLINGTYPE;
	public static System.Collections.Generic.List<int> LST_N_GAMBLINGNUM;
	public static System.Collections.Generic.List<string> LST_STR_GAMBLINGTYPE2;
	public static System.Collections.Generic.List<int> LST_N_GAMBLINGNUM2;

	public static float F_WALLHEALT;

	public static UnityEngine.GameObject OBJ_UI_WALLHITFLASH;

	public static UnityEngine.GameObject OBJ_DANKEEFXPOS;

	public static bool B_ISMUSIC;
	public static bool B_ISSOUND;

	void Awake()
	{
		// Only a stored value of exactly 1 turns music on, and any other value, such as 0 or 0.5,
		// turns it off; sound below uses the same test.
		if (AntiDataManager.LoadFloatData("UD_NOMUSIC") == 1) //true
		{
			RunDatas.B_ISMUSIC = true;
		}
		else //false
		{
			RunDatas.B_ISMUSIC = false;
		}
		if (AntiDataManager.LoadFloatData("UD_NOSOUND") == 1) //true
		{
			RunDatas.B_ISSOUND = true;
		}
		else //false
		{
			RunDatas.B_ISSOUND = false;
		}
		
		
		L_PIECESNUM = 0;
		
		B_WALLDEAD = false;
		F_GAMERUNPRG = 1;
		B_STARTCREATEENEMY = false;
		B_CREATEENEMYS = false;

		N_NOWSPWEAPONINDEX = 0;

		F_WALLHEALT = 1.0f;
	
		L_MAXBOSSNUM = 1;
		
		
		B_GAMESTART = false;
		B_GAMEOVER = false;
		B_GAMEOVERUIISCREATE = false;


		// These values start at -1 rather than 0, so a value left over from Awake can be told
		// apart from one that was later set to 0.
		L_GUNTOWERLEVEL = -1;
		L_ROCKLAUNCHERLEVEL = -1;

		L_STAGEGETGOLD = 0;
		// L_KILLENEMYNUM and L_GAMELEVEL get -1 here but are overwritten further down, so after
		// Awake they hold 0 and the saved level.
		L_KILLENEMYNUM = -1;
		L_GAMELEVEL = -1;

		F_WEAPONFIREPOWER = -1;
		F_WEAPONFIRESPEED = -1;
		F_WEAPONDOUBLEPOWERCHANCE = -1;
		F_WEAPONHITBACKCHANCE = -1;
		F_WEAPONHITBACKCHANCETIME = -1;
		F_WEAPONRELOADSPEED = -1;
		F_WEAPONSHOTBREAKCHANCE = -1;
		N_WEAPONEJECTCOUNT = -1;
		F_WEAPONSLOWTIME = -1;
		F_WEAPONRANGE = -1;
		F_WEAPONAMMO = -1;
		F_WEAPONNOWAMMO = -1;
		N_WEAPONBULLETNUM = -1;

		F_DIANWANGPOWER = -1;
		F_DICIPOWER = -1;
		F_DICIFIRESPEED = -1;

		F_TOWERPOWER = -1;
		F_TOWERFIRESPEED = -1;
		F_GUYONGBINGPOWER = -1;
		F_GUYONGBINGFIRESPEED = -1;

		F_CANGKUMAX = -1;
		F_CANGKUNOW = -1;
		F_SHOULEIPOWER = -1;
		F_SHOULEIRELOADTIME = -1;
		F_SHOULEINEEDCAPACITY = -1;
		F_SHANGUANGSTOPTIME = -1;
		F_SHANGUANGRELOADTIME = -1;
		F_SHANGUANGNEEDCAPACITY = -1;
		F_RANSHAOTIME = -1;
		F_RANSHAORELOADTIME = -1;
		F_RANSHAOPOWER = -1;
		F_RANSHAONEEDCAPACITY = -1;
		F_PAOJIPOWER = -1;
		F_PAOJIRELOADTIME = -1;
		F_PAOJITIME = -1;
		F_PAOJINEEDCAPACITY = -1;
		F_HEDANPOWER = -1;
		F_HEDANRELOADTIME = -1;
		F_HEDANNEEDCAPACITY = -1;

		N_SPWEAPON1REALODAMMO = -1; 
		N_SPWEAPON2REALODAMMO = -1; 

		B_ISKILL = false;
		B_ISPAOJI = false;
		B_LOADAMMO = false;

		L_GAMELEVEL = AntiDataManager.LoadIntData("UD_GAMELEVEL");
		L_KILLENEMYNUM = 0;
		// The five range checks do not overlap, so at most one fires, and L_MAXBOSSNUM stays 1
		// below level 100 or for a negative level. For example, level 250 passes only the 200–299
		// test and gives 3, and any level of 500 or more gives 6.
		if(L_GAMELEVEL >= 100 && L_GAMELEVEL < 200)
		{
			L_MAXBOSSNUM = 2;
		}
		if(L_GAMELEVEL >= 200 && L_GAMELEVEL < 300)
		{
			L_MAXBOSSNUM = 3;
		}
		if(L_GAMELEVEL >= 300 && L_GAMELEVEL < 400)
		{
			L_MAXBOSSNUM = 4;
		}
		if(L_GAMELEVEL >= 400 && L_GAMELEVEL < 500)
		{
			L_MAXBOSSNUM = 5;
		}
		if(L_GAMELEVEL >= 500)
		{
			L_MAXBOSSNUM = 6;
		}



		// Every Awake allocates new lists instead of clearing the old ones, so references taken
		// from the previous lists stop seeing updates.
		LST_F_ENEMYHITWALLPOWER = new System.Collections.Generic.List<float>();
		LST_F_ENEMYHITWALLPOWER.Clear();

		LST_ENEMYS = new System.Collections.Generic.List<UnityEngine.GameObject>();
		LST_ENEMYS.Clear();

		// When a GamblingDatas component is present, its Start replaces these gambling lists
		// again.
		LST_STR_GAMBLINGTYPE = new System.Collections.Generic.List<string>();
		LST_STR_GAMBLINGTYPE.Clear();
		LST_N_GAMBLINGNUM = new System.Collections.Generic.List<int>();
		LST_N_GAMBLINGNUM.Clear();

		LST_STR_GAMBLINGTYPE = new System.Collections.Generic.List<string>();
		LST_STR_GAMBLINGTYPE.Clear();
		LST_N_GAMBLINGNUM = new System.Collections.Generic.List<int>();
		LST_N_GAMBLINGNUM.Clear();
		LST_STR_GAMBLINGTYPE2 = new System.Collections.Generic.List<string>();
		LST_STR_GAMBLINGTYPE2.Clear();
		LST_N_GAMBLINGNUM2 = new System.Collections.Generic.List<int>();
		LST_N_GAMBLINGNUM2.Clear();

		N_STAGECHOOSE = AntiDataManager.LoadIntData("UD_STAGE");

		// timeScale is global and survives scene loads, so resetting it here undoes any pause or
		// slow motion left from a previous scene.
		UnityEngine.Time.timeScale = 1.0f;

	}



	void Start ()
	{
	
	}
	

	void Update () 
	{
	
	}
}
