/// <summary>
/// Collects string keys for per-facility level and stat records, and each constant's value is
/// identical to its own identifier, so WALL_LEVEL is "WALL_LEVEL". Every facility has a level key,
/// a max-level key and a next-open-level key, followed by stat and increment keys. The Paota and
/// Zhanshi groups add separate level tracks for fire power and fire speed. Start and Update are
/// empty, so the component has no runtime behaviour of its own and its content is the constants.
/// </summary>
public class DefenseDatasRecord : UnityEngine.MonoBehaviour
{
	//城墙
	public const string WALL_LEVEL = "WALL_LEVEL";
	/// <summary>
	/// The string value is the key, so changing a value while keeping the identifier changes which
	/// stored entry is addressed, and anything saved under the old string is no longer matched.
	/// </summary>
	public const string WALL_MAXLEVEL = "WALL_MAXLEVEL";
	public const string WALL_NEXTOPENLEVEL = "WALL_NEXTOPENLEVEL";
	public const string WALL_HEALT = "WALL_HEALT";
	public const string WALL_HEALTADDNUM = "WALL_HEALTADDNUM"; //生命值增加系数

	//电网
	public const string DIANWANG_LEVEL = "DIANWANG_LEVEL";
	public const string DIANWANG_MAXLEVEL = "DIANWANG_MAXLEVEL";
	public const string DIANWANG_NEXTOPENLEVEL = "DIANWANG_NEXTOPENLEVEL";
	public const string DIANWANG_ATTPOWER = "DIANWANG_ATTPOWER";
	public const string DIANWANG_ATTPOWERADDNUM = "DIANWANG_ATTPOWERADDNUM";
	public const string DIANWANG_HEALT = "DIANWANG_HEALT";
	public const string DIANWANG_HEALTADDNUM = "DIANWANG_HEALTADDNUM"; //生命值增加系数

	//炮塔
	public const string PAOTA_LEVEL = "PAOTA_LEVEL";
	public const string PAOTA_MAXLEVEL = "PAOTA_MAXLEVEL";
	public const string PAOTA_NEXTOPENLEVEL = "PAOTA_NEXTOPENLEVEL";
	public const string PAOTA_FIREPOWERLEVEL = "PAOTA_FIREPOWERLEVEL";
	/// <summary>
	/// Each upgrade track here, fire power and fire speed, keeps its own level, max and next-open
	/// keys, separate from PAOTA_LEVEL.
	/// </summary>
	public const string PAOTA_MAXFIREPOWERLEVEL = "PAOTA_MAXFIREPOWERLEVEL";
	public const string PAOTA_NEXTFIREPOWEROPENLEVEL = "PAOTA_NEXTFIREPOWEROPENLEVEL";
	public const string PAOTA_FIREPOWER = "PAOTA_FIREPOWER"; //火力
	public const string PAOTA_FIREPOWERADDNUM = "PAOTA_FIREPOWERADDNUM"; //火力增加系数
	public const string PAOTA_FIRESPEED = "PAOTA_FIRESPEED";  //攻速
	public const string PAOTA_FIRESPEEDLEVEL = "PAOTA_FIRESPEEDLEVEL";	//攻速等级
	public const string PAOTA_MAXFIRESPEEDLEVEL = "PAOTA_MAXFIRESPEEDLEVEL";  //最大等级
	public const string PAOTA_NEXTFIRESPEEDOPENLEVEL = "PAOTA_NEXTFIRESPEEDOPENLEVEL";	//下一等级条件
	public const string PAOTA_FIRESPEEDADDNUM = "PAOTA_FIRESPEEDADDNUM"; //攻速增加系数

	//电眩
	public const string LUZHANG_LEVEL = "LUZHANG_LEVEL";
	public const string LUZHANG_MAXLEVEL = "LUZHANG_MAXLEVEL";
	public const string LUZHANG_NEXTOPENLEVEL = "LUZHANG_NEXTOPENLEVEL";
	public const string LUZHANG_SLOW = "LUZHANG_SLOW"; //减速
	public const string LUZHANG_SLOWADDNUM = "LUZHANG_SLOWADDNUM"; //减速程度

	//地刺
	public const string DICI_LEVEL = "DICI_LEVEL";
	public const string DICI_MAXLEVEL = "DICI_MAXLEVEL";
	public const string DICI_NEXTOPENLEVEL = "DICI_NEXTOPENLEVEL";
	public const string DICI_ATTPOWER = "DICI_ATTPOWER";
	public const string DICI_ATTPOWERADDNUM = "DICI_ATTPOWERADDNUM";
	
	//战士
	public const string ZHANSHI_LEVEL = "ZHANSHI_LEVEL";
	public const string ZHANSHI_MAXLEVEL = "ZHANSHI_MAXLEVEL";
	public const string ZHANSHI_NEXTOPENLEVEL = "ZHANSHI_NEXTOPENLEVEL";
	public const string ZHANSHI_FIREPOWERLEVEL = "ZHANSHI_FIREPOWERLEVEL";
	public const string ZHANSHI_MAXFIREPOWERLEVEL = "ZHANSHI_MAXFIREPOWERLEVEL";
	public const string ZHANSHI_NEXTFIREPOWEROPENLEVEL = "ZHANSHI_NEXTFIREPOWEROPENLEVEL";
	public const string ZHANSHI_FIREPOWER = "ZHANSHI_FIREPOWER"; //火力
	public const string ZHANSHI_FIREPOWERADDNUM = "ZHANSHI_FIREPOWERADDNUM"; //火力增加系数
	public const string ZHANSHI_FIRESPEED = "ZHANSHI_FIRESPEED";  //攻速
	public const string ZHANSHI_FIRESPEEDLEVEL = "ZHANSHI_FIRESPEEDLEVEL";	//攻速等级
	public const string ZHANSHI_MAXFIRESPEEDLEVEL = "ZHANSHI_MAXFIRESPEEDLEVEL";  //最大等级
	public const string ZHANSHI_NEXTFIRESPEEDOPENLEVEL = "ZHANSHI_NEXTFIRESPEEDOPENLEVEL";	//下一等级条件
	public const string ZHANSHI_FIRESPEEDADDNUM = "ZHANSHI_FIRESPEEDADDNUM"; //攻速增加系数

	void Start () 
	{
	}
	

	void Update () 
	{
	}

}
