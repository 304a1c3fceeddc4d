/*
 * Holds the string keys that name each weapon value, as public constants on a MonoBehaviour, so
 * callers reach them as WeaponDatasRecord.NAME without needing an instance. Keys are grouped by a
 * weapon token after WD_ (BOW, PISTOL, MACHINEGUN, SNIPERRIFLE, ROCK, COOL, JIATELIN, JUPIAN,
 * SHENGBO, SANDAN, JIGUANG). Each set has the same shape: base stats, STARTS and QUALITY keys, an
 * UP...BASEGOLD and UP...LEVEL pair for each base stat, a star-upgrade pair and a
 * HAVEQUALITYPIECES key. From the sniper rifle on, each set also adds magazine keys and a
 * three-key magazine upgrade group. The class holds only key text and no values.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every member is const and so implicitly static, which means no component instance has to be
/// attached or looked up to use a key.
/// </summary>
public class WeaponDatasRecord : MonoBehaviour {
	#region 弓
	#region 弓基础数据
		/// <summary>
		/// The weapon token in each literal keeps the same stat name apart across weapons, as with
		/// WD_BOW_FIREPOWER and WD_PISTOL_FIREPOWER. A new weapon set needs a token that no other
		/// set already uses. Because these are const, the literal is copied into each compiled
		/// caller, so editing one changes the key wherever it is used. Data already recorded under
		/// the old text still carries that old text.
		/// </summary>
		public const string WD_BOW_FIREPOWER = "WD_BOW_FIREPOWER";//弓当前威力
		public const string WD_BOW_FIRESPEED = "WD_BOW_FIRESPEED";//弓当前速度
		/// <summary>
		/// FIREPOWER, FIRESPEED and DOUBLEPOWER appear in the base set of every weapon in this
		/// class. Only the fourth and fifth stats differ from weapon to weapon.
		/// </summary>
		public const string WD_BOW_DOUBLEPOWER = "WD_BOW_DOUBLEPOWER";//弓当前单双发 ---能安装第二替内机+1

		/// <summary>
		/// FIREMOVEBACK is a base stat only here and in the SHENGBO set. Its bow upgrade pair sits
		/// in a region whose label does not name this stat, so search by the token rather than by
		/// the label.
		/// </summary>
		public const string WD_BOW_FIREMOVEBACK = "WD_BOW_FIREMOVEBACK";//弓当前击飞 ---加4替内机+1
	#endregion
	#region 弓初始化数据
		/// <summary>
		/// Every weapon set has a STARTS key and a QUALITY key. The literal is spelled STARTS, so
		/// any lookup that builds this key from text must use that exact spelling.
		/// </summary>
		public const string WD_BOW_STARTS = "WD_BOW_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_BOW_QUALITY = "WD_BOW_QUALITY";//品质描述
	#endregion
	#region 弓用于升级的数据
		#region 弓数据-威力
		/// <summary>
		/// Upgrade keys follow the form WD_&lt;token&gt;_UP&lt;stat&gt;BASEGOLD and
		/// WD_&lt;token&gt;_UP&lt;stat&gt;LEVEL. For example, BOW with FIRESPEED gives
		/// WD_BOW_UPFIRESPEEDBASEGOLD and WD_BOW_UPFIRESPEEDLEVEL. Every base stat in every set has
		/// such a pair. The one spelling exception to this form is the reload stat, noted at the
		/// sniper rifle.
		/// </summary>
		public const string WD_BOW_UPFIREPOWERBASEGOLD = "WD_BOW_UPFIREPOWERBASEGOLD";
		public const string WD_BOW_UPFIREPOWERLEVEL = "WD_BOW_UPFIREPOWERLEVEL"; 
		#endregion
		#region 弓数据-速度
		public const string WD_BOW_UPFIRESPEEDBASEGOLD = "WD_BOW_UPFIRESPEEDBASEGOLD";
		public const string WD_BOW_UPFIRESPEEDLEVEL = "WD_BOW_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 弓数据-单双
		public const string WD_BOW_UPDOUBLEPOWERBASEGOLD = "WD_BOW_UPDOUBLEPOWERBASEGOLD";
		public const string WD_BOW_UPDOUBLEPOWERLEVEL = "WD_BOW_UPDOUBLEPOWERLEVEL"; 
		#endregion
		#region 弓数据-第二替内机
		/// <summary>
		/// These are the upgrade keys for the FIREMOVEBACK stat declared above, despite the region
		/// label.
		/// </summary>
		public const string WD_BOW_UPFIREMOVEBACKBASEGOLD = "WD_BOW_UPFIREMOVEBACKBASEGOLD";
		public const string WD_BOW_UPFIREMOVEBACKLEVEL = "WD_BOW_UPFIREMOVEBACKLEVEL"; 
		#endregion
		#region 弓数据-升级激活
		/// <summary>
		/// Unlike the stat groups, the star-upgrade group has a gold key and a pieces key but no
		/// LEVEL key. The star count has its own key, WD_BOW_STARTS, declared in the set's initial
		/// data.
		/// </summary>
		public const string WD_BOW_UPSTARTSBASEGOLD = "WD_BOW_UPSTARTSBASEGOLD";
		public const string WD_BOW_UPQUALITYPIECES = "WD_BOW_UPQUALITYPIECES";//升级残片
		#endregion
	#endregion
	#region 弓用于判断的变量
		/// <summary>
		/// This constant is only the key. The -1, 0 and other values described beside it are what
		/// gets recorded under it, so a reader of this key has to tell at least those three cases
		/// apart.
		/// </summary>
		public const string WD_BOW_HAVEQUALITYPIECES = "WD_BOW_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion
	#region 手枪
	#region 手枪基础数据
		/// <summary>
		/// The pistol set has the same shape as the bow set, with SHOTBREAK in place of
		/// FIREMOVEBACK. Like the bow, it has no magazine keys and no magazine upgrade group.
		/// </summary>
		public const string WD_PISTOL_FIREPOWER = "WD_PISTOL_FIREPOWER";//手枪当前威力
		public const string WD_PISTOL_FIRESPEED = "WD_PISTOL_FIRESPEED";//手枪当前速度
		public const string WD_PISTOL_DOUBLEPOWER = "WD_PISTOL_DOUBLEPOWER";//手枪当前单双发 ---能安装第二替内机+1

		public const string WD_PISTOL_SHOTBREAK = "WD_PISTOL_SHOTBREAK";//手枪当前穿透
	#endregion
	#region 手枪初始化数据
		public const string WD_PISTOL_STARTS = "WD_PISTOL_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_PISTOL_QUALITY = "WD_PISTOL_QUALITY";//品质描述
	#endregion
	#region 手枪用于升级的数据
		#region 手枪数据-威力
		public const string WD_PISTOL_UPFIREPOWERBASEGOLD = "WD_PISTOL_UPFIREPOWERBASEGOLD";
		public const string WD_PISTOL_UPFIREPOWERLEVEL = "WD_PISTOL_UPFIREPOWERLEVEL"; 
		#endregion
		#region 手枪数据-速度
		public const string WD_PISTOL_UPFIRESPEEDBASEGOLD = "WD_PISTOL_UPFIRESPEEDBASEGOLD";
		public const string WD_PISTOL_UPFIRESPEEDLEVEL = "WD_PISTOL_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 手枪数据-单双
		public const string WD_PISTOL_UPDOUBLEPOWERBASEGOLD = "WD_PISTOL_UPDOUBLEPOWERBASEGOLD";
		public const string WD_PISTOL_UPDOUBLEPOWERLEVEL = "WD_PISTOL_UPDOUBLEPOWERLEVEL"; 
		#endregion
		#region 手枪数据-穿透
		/// <summary>
		/// SHOTBREAK upgrade pairs exist only for the pistol and the sniper rifle, and both follow
		/// the usual BASEGOLD and LEVEL form.
		/// </summary>
		public const string WD_PISTOL_UPSHOTBREAKBASEGOLD = "WD_PISTOL_UPSHOTBREAKBASEGOLD";
		public const string WD_PISTOL_UPSHOTBREAKLEVEL = "WD_PISTOL_UPSHOTBREAKLEVEL"; 
		#endregion
		#region 手枪数据-升级激活
		public const string WD_PISTOL_UPSTARTSBASEGOLD = "WD_PISTOL_UPSTARTSBASEGOLD";
		public const string WD_PISTOL_UPQUALITYPIECES = "WD_PISTOL_UPQUALITYPIECES";//升级残片
		#endregion
	#endregion
	#region 手枪用于判断的变量
		/// <summary>
		/// The pistol's flag key has the same form as every other set's: WD_ followed by the token
		/// and HAVEQUALITYPIECES.
		/// </summary>
		public const string WD_PISTOL_HAVEQUALITYPIECES = "WD_PISTOL_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion

	#region 机关枪
	#region 机关枪基础数据
		/// <summary>
		/// The machine-gun set is the smallest in the class: three base stats, three upgrade pairs,
		/// and no fourth stat or magazine keys.
		/// </summary>
		public const string WD_MACHINEGUN_FIREPOWER = "WD_MACHINEGUN_FIREPOWER";//机关枪当前威力
		public const string WD_MACHINEGUN_FIRESPEED = "WD_MACHINEGUN_FIRESPEED";//机关枪当前速度
		public const string WD_MACHINEGUN_DOUBLEPOWER = "WD_MACHINEGUN_DOUBLEPOWER";//机关枪当前单双发 ---能安装第二替内机+1
	#endregion
	#region 机关枪初始化数据
		public const string WD_MACHINEGUN_STARTS = "WD_MACHINEGUN_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_MACHINEGUN_QUALITY = "WD_MACHINEGUN_QUALITY";//品质描述
	#endregion
	#region 机关枪用于升级的数据
		#region 机关枪数据-威力
		public const string WD_MACHINEGUN_UPFIREPOWERBASEGOLD = "WD_MACHINEGUN_UPFIREPOWERBASEGOLD";
		public const string WD_MACHINEGUN_UPFIREPOWERLEVEL = "WD_MACHINEGUN_UPFIREPOWERLEVEL"; 
		#endregion
		#region 机关枪数据-速度
		public const string WD_MACHINEGUN_UPFIRESPEEDBASEGOLD = "WD_MACHINEGUN_UPFIRESPEEDBASEGOLD";
		public const string WD_MACHINEGUN_UPFIRESPEEDLEVEL = "WD_MACHINEGUN_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 机关枪数据-单双
		public const string WD_MACHINEGUN_UPDOUBLEPOWERBASEGOLD = "WD_MACHINEGUN_UPDOUBLEPOWERBASEGOLD";
		public const string WD_MACHINEGUN_UPDOUBLEPOWERLEVEL = "WD_MACHINEGUN_UPDOUBLEPOWERLEVEL"; 
		#endregion
		#region 机关枪数据-升级激活
		/// <summary>
		/// As in every set, the star-upgrade pair is the gold key plus the pieces key.
		/// </summary>
		public const string WD_MACHINEGUN_UPSTARTSBASEGOLD = "WD_MACHINEGUN_UPSTARTSBASEGOLD";
		public const string WD_MACHINEGUN_UPQUALITYPIECES = "WD_MACHINEGUN_UPQUALITYPIECES";//升级残片
		#endregion
	#endregion
	#region 机关枪用于判断的变量
		public const string WD_MACHINEGUN_HAVEQUALITYPIECES = "WD_MACHINEGUN_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion
	
	#region 狙击步枪
	#region 狙击步枪基础数据
		/// <summary>
		/// The sniper rifle is the first set with five base stats and the first with magazine keys.
		/// </summary>
		public const string WD_SNIPERRIFLE_FIREPOWER = "WD_SNIPERRIFLE_FIREPOWER";//狙击步枪当前威力
		public const string WD_SNIPERRIFLE_FIRESPEED = "WD_SNIPERRIFLE_FIRESPEED";//狙击步枪当前速度
		public const string WD_SNIPERRIFLE_DOUBLEPOWER = "WD_SNIPERRIFLE_DOUBLEPOWER";//狙击步枪当前单双发 ---能安装第二替内机+1
		/// <summary>
		/// RELOADTIME is a base stat of SNIPERRIFLE, JIATELIN, JUPIAN, SHENGBO, SANDAN and JIGUANG.
		/// Each of these has a matching reload upgrade pair.
		/// </summary>
		public const string WD_SNIPERRIFLE_RELOADTIME = "WD_SNIPERRIFLE_RELOADTIME";//弹夹填充速度 ---安装第三替内机+1

		public const string WD_SNIPERRIFLE_SHOTBREAK = "WD_SNIPERRIFLE_SHOTBREAK";//穿透
	#endregion
	#region 狙击步枪初始化数据
		public const string WD_SNIPERRIFLE_STARTS = "WD_SNIPERRIFLE_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_SNIPERRIFLE_QUALITY = "WD_SNIPERRIFLE_QUALITY";//品质描述
	#endregion
	#region 狙击步枪主武器专用
		/// <summary>
		/// The literal ends in AMMOSMAX, while the constant is named AMMOMAX. Code that goes
		/// through the constant gets the key either way, but any code or data that writes this key
		/// as literal text must use the AMMOSMAX spelling. The ROCK, COOL, JIATELIN, JUPIAN and
		/// SHENGBO sets use the same AMMOSMAX spelling. SANDAN and JIGUANG use AMMOMAX in both the
		/// name and the literal.
		/// </summary>
		public const string WD_SNIPERRIFLE_AMMOMAX = "WD_SNIPERRIFLE_AMMOSMAX";//弹夹上限
		/// <summary>
		/// AMMONOW and AMMOMAX come as a pair: every set that has one has the other.
		/// </summary>
		public const string WD_SNIPERRIFLE_AMMONOW = "WD_SNIPERRIFLE_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 狙击步枪用于升级的数据
		#region 狙击步枪数据-威力
		public const string WD_SNIPERRIFLE_UPFIREPOWERBASEGOLD = "WD_SNIPERRIFLE_UPFIREPOWERBASEGOLD";
		public const string WD_SNIPERRIFLE_UPFIREPOWERLEVEL = "WD_SNIPERRIFLE_UPFIREPOWERLEVEL"; 
		#endregion
		#region 狙击步枪数据-速度
		public const string WD_SNIPERRIFLE_UPFIRESPEEDBASEGOLD = "WD_SNIPERRIFLE_UPFIRESPEEDBASEGOLD";
		public const string WD_SNIPERRIFLE_UPFIRESPEEDLEVEL = "WD_SNIPERRIFLE_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 狙击步枪数据-单双
		public const string WD_SNIPERRIFLE_UPDOUBLEPOWERBASEGOLD = "WD_SNIPERRIFLE_UPDOUBLEPOWERBASEGOLD";
		public const string WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL = "WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 狙击步枪数据-弹夹填充
		/// <summary>
		/// The gold key is spelled TIMER and the level key TIME, so building both keys from a
		/// single stat token would miss one of them. The same split occurs in every reload upgrade
		/// pair, including those of JIATELIN, JUPIAN, SHENGBO, SANDAN and JIGUANG.
		/// </summary>
		public const string WD_SNIPERRIFLE_UPRELOADTIMERBASEGOLD = "WD_SNIPERRIFLE_UPRELOADTIMERBASEGOLD";
		public const string WD_SNIPERRIFLE_UPRELOADTIMELEVEL = "WD_SNIPERRIFLE_UPRELOADTIMELEVEL"; 
		#endregion

		#region 狙击步枪数据-穿透
		/// <summary>
		/// SHOTBREAK is this set's fifth base stat, so its upgrade pair follows the reload group.
		/// </summary>
		public const string WD_SNIPERRIFLE_UPSHOTBREAKBASEGOLD = "WD_SNIPERRIFLE_UPSHOTBREAKBASEGOLD";
		public const string WD_SNIPERRIFLE_UPSHOTBREAKLEVEL = "WD_SNIPERRIFLE_UPSHOTBREAKLEVEL";
		#endregion

		#region 狙击步枪数据-升级激活
		public const string WD_SNIPERRIFLE_UPSTARTSBASEGOLD = "WD_SNIPERRIFLE_UPSTARTSBASEGOLD";
		public const string WD_SNIPERRIFLE_UPQUALITYPIECES = "WD_SNIPERRIFLE_UPQUALITYPIECES";//升级残片
		#endregion
		#region 狙击步枪数据-弹夹
		/// <summary>
		/// The magazine upgrade group has three keys rather than two: the gold key, the total level
		/// key and the extra-rounds key. Every set with AMMOMAX and AMMONOW keys has this group,
		/// and no set without them has it.
		/// </summary>
		public const string WD_SNIPERRIFLE_UPAMMOBASEGOLD = "WD_SNIPERRIFLE_UPAMMOBASEGOLD";
		public const string WD_SNIPERRIFLE_UPAMMOLEVEL = "WD_SNIPERRIFLE_UPAMMOLEVEL";//升级总级
		public const string WD_SNIPERRIFLE_UPAMMOLEVELADDAMMONUM = "WD_SNIPERRIFLE_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 狙击步枪用于判断的变量
	/// <summary>
	/// This is the sniper rifle's flag key, with the same form as the other sets.
	/// </summary>
	public const string WD_SNIPERRIFLE_HAVEQUALITYPIECES = "WD_SNIPERRIFLE_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精

	#endregion
	#endregion
	
	#region 火箭炮
	#region 火箭炮基础数据
		/// <summary>
		/// The rocket set's fourth stat is RANGE, which it shares only with the COOL set. It has no
		/// fifth stat.
		/// </summary>
		public const string WD_ROCK_FIREPOWER = "WD_ROCK_FIREPOWER";//火箭炮当前威力
		public const string WD_ROCK_FIRESPEED = "WD_ROCK_FIRESPEED";//火箭炮当前速度
		public const string WD_ROCK_DOUBLEPOWER = "WD_ROCK_DOUBLEPOWER";//火箭炮当前单双发 --- 安装第二替内机+1

		public const string WD_ROCK_RANGE = "WD_ROCK_RANGE";//射程 ---安装第三替内机+1
	#endregion
	#region 火箭炮初始化数据
		public const string WD_ROCK_STARTS = "WD_ROCK_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_ROCK_QUALITY = "WD_ROCK_QUALITY";//品质描述
	#endregion
	#region 火箭炮主武器专用
		/// <summary>
		/// This literal is also spelled AMMOSMAX, as noted at the sniper rifle.
		/// </summary>
		public const string WD_ROCK_AMMOMAX = "WD_ROCK_AMMOSMAX";//弹夹上限
		public const string WD_ROCK_AMMONOW = "WD_ROCK_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 火箭炮用于升级的数据
		#region 火箭炮数据-威力
		public const string WD_ROCK_UPFIREPOWERBASEGOLD = "WD_ROCK_UPFIREPOWERBASEGOLD";
		public const string WD_ROCK_UPFIREPOWERLEVEL = "WD_ROCK_UPFIREPOWERLEVEL"; 
		#endregion
		#region 火箭炮数据-速度
		public const string WD_ROCK_UPFIRESPEEDBASEGOLD = "WD_ROCK_UPFIRESPEEDBASEGOLD";
		public const string WD_ROCK_UPFIRESPEEDLEVEL = "WD_ROCK_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 火箭炮数据-单双
		public const string WD_ROCK_UPDOUBLEPOWERBASEGOLD = "WD_ROCK_UPDOUBLEPOWERBASEGOLD";
		public const string WD_ROCK_UPDOUBLEPOWERLEVEL = "WD_ROCK_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 火箭炮数据-射程
		/// <summary>
		/// The RANGE upgrade pair follows the usual form, with no TIMER-style split.
		/// </summary>
		public const string WD_ROCK_UPRANGEBASEGOLD = "WD_ROCK_UPRANGEBASEGOLD";
		public const string WD_ROCK_UPRANGELEVEL = "WD_ROCK_UPRANGELEVEL"; 
		#endregion

		#region 火箭炮数据-升级激活
		public const string WD_ROCK_UPSTARTSBASEGOLD = "WD_ROCK_UPSTARTSBASEGOLD";
		public const string WD_ROCK_UPQUALITYPIECES = "WD_ROCK_UPQUALITYPIECES";//升级残片
		#endregion
		#region 火箭炮数据-弹夹
		public const string WD_ROCK_UPAMMOBASEGOLD = "WD_ROCK_UPAMMOBASEGOLD";
		public const string WD_ROCK_UPAMMOLEVEL = "WD_ROCK_UPAMMOLEVEL";//升级总级
		public const string WD_ROCK_UPAMMOLEVELADDAMMONUM = "WD_ROCK_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 火箭炮用于判断的变量
	public const string WD_ROCK_HAVEQUALITYPIECES = "WD_ROCK_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion


	#region 冷炮
	#region 冷炮基础数据
		/// <summary>
		/// The COOL set has five base stats, including both RANGE and SLOWTIME. SLOWTIME appears in
		/// no other set.
		/// </summary>
		public const string WD_COOL_FIREPOWER = "WD_COOL_FIREPOWER";//冷炮当前威力
		public const string WD_COOL_FIRESPEED = "WD_COOL_FIRESPEED";//冷炮当前速度
		public const string WD_COOL_DOUBLEPOWER = "WD_COOL_DOUBLEPOWER";//冷炮当前单双发 --- 安装第二替内机+1

		public const string WD_COOL_RANGE = "WD_COOL_RANGE";//射程 ---安装第三替内机+1
		/// <summary>
		/// SLOWTIME has its own upgrade pair, WD_COOL_UPSLOWTIMEBASEGOLD and
		/// WD_COOL_UPSLOWTIMELEVEL, which follows the usual form.
		/// </summary>
		public const string WD_COOL_SLOWTIME = "WD_COOL_SLOWTIME";//降速时间
	#endregion
	#region 冷炮初始化数据
		public const string WD_COOL_STARTS = "WD_COOL_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_COOL_QUALITY = "WD_COOL_QUALITY";//品质描述
	#endregion
	#region 冷炮主武器专用
		/// <summary>
		/// This literal is also spelled AMMOSMAX.
		/// </summary>
		public const string WD_COOL_AMMOMAX = "WD_COOL_AMMOSMAX";//弹夹上限
		public const string WD_COOL_AMMONOW = "WD_COOL_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 冷炮用于升级的数据
		#region 冷炮数据-威力
		public const string WD_COOL_UPFIREPOWERBASEGOLD = "WD_COOL_UPFIREPOWERBASEGOLD";
		public const string WD_COOL_UPFIREPOWERLEVEL = "WD_COOL_UPFIREPOWERLEVEL"; 
		#endregion
		#region 冷炮数据-速度
		public const string WD_COOL_UPFIRESPEEDBASEGOLD = "WD_COOL_UPFIRESPEEDBASEGOLD";
		public const string WD_COOL_UPFIRESPEEDLEVEL = "WD_COOL_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 冷炮数据-单双
		public const string WD_COOL_UPDOUBLEPOWERBASEGOLD = "WD_COOL_UPDOUBLEPOWERBASEGOLD";
		public const string WD_COOL_UPDOUBLEPOWERLEVEL = "WD_COOL_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 冷炮数据-射程
		public const string WD_COOL_UPRANGEBASEGOLD = "WD_COOL_UPRANGEBASEGOLD";
		public const string WD_COOL_UPRANGELEVEL = "WD_COOL_UPRANGELEVEL"; 
		#endregion
		#region 冷炮数据-降速时间
		public const string WD_COOL_UPSLOWTIMEBASEGOLD = "WD_COOL_UPSLOWTIMEBASEGOLD";
		public const string WD_COOL_UPSLOWTIMELEVEL = "WD_COOL_UPSLOWTIMELEVEL"; 
		#endregion
		#region 冷炮数据-升级激活
		public const string WD_COOL_UPSTARTSBASEGOLD = "WD_COOL_UPSTARTSBASEGOLD";
		public const string WD_COOL_UPQUALITYPIECES = "WD_COOL_UPQUALITYPIECES";//升级残片
		#endregion
		#region 冷炮数据-弹夹
		public const string WD_COOL_UPAMMOBASEGOLD = "WD_COOL_UPAMMOBASEGOLD";
		public const string WD_COOL_UPAMMOLEVEL = "WD_COOL_UPAMMOLEVEL";//升级总级
		public const string WD_COOL_UPAMMOLEVELADDAMMONUM = "WD_COOL_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 冷炮用于判断的变量
	public const string WD_COOL_HAVEQUALITYPIECES = "WD_COOL_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion

	#region 加特林
	#region 加特林基础数据
		/// <summary>
		/// The JIATELIN set has the three shared stats plus RELOADTIME, and it has magazine keys.
		/// </summary>
		public const string WD_JIATELIN_FIREPOWER = "WD_JIATELIN_FIREPOWER";//加特林当前威力
		public const string WD_JIATELIN_FIRESPEED = "WD_JIATELIN_FIRESPEED";//加特林当前速度
		public const string WD_JIATELIN_DOUBLEPOWER = "WD_JIATELIN_DOUBLEPOWER";//加特林当前单双发 --- 安装第二替内机+1

		public const string WD_JIATELIN_RELOADTIME = "WD_JIATELIN_RELOADTIME";//弹夹填充速度 ---安装第三替内机+1
	#endregion
	#region 加特林初始化数据
		public const string WD_JIATELIN_STARTS = "WD_JIATELIN_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_JIATELIN_QUALITY = "WD_JIATELIN_QUALITY";//品质描述
	#endregion
	#region 加特林主武器专用
		/// <summary>
		/// This literal is also spelled AMMOSMAX.
		/// </summary>
		public const string WD_JIATELIN_AMMOMAX = "WD_JIATELIN_AMMOSMAX";//弹夹上限
		public const string WD_JIATELIN_AMMONOW = "WD_JIATELIN_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 加特林用于升级的数据
		#region 加特林数据-威力
		public const string WD_JIATELIN_UPFIREPOWERBASEGOLD = "WD_JIATELIN_UPFIREPOWERBASEGOLD";
		public const string WD_JIATELIN_UPFIREPOWERLEVEL = "WD_JIATELIN_UPFIREPOWERLEVEL"; 
		#endregion
		#region 加特林数据-速度
		public const string WD_JIATELIN_UPFIRESPEEDBASEGOLD = "WD_JIATELIN_UPFIRESPEEDBASEGOLD";
		public const string WD_JIATELIN_UPFIRESPEEDLEVEL = "WD_JIATELIN_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 加特林数据-单双
		public const string WD_JIATELIN_UPDOUBLEPOWERBASEGOLD = "WD_JIATELIN_UPDOUBLEPOWERBASEGOLD";
		public const string WD_JIATELIN_UPDOUBLEPOWERLEVEL = "WD_JIATELIN_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 加特林数据-填充速度
		/// <summary>
		/// The TIMER spelling on the gold key and TIME on the level key apply here as well.
		/// </summary>
		public const string WD_JIATELIN_UPRELOADTIMERBASEGOLD = "WD_JIATELIN_UPRELOADTIMERBASEGOLD";
		public const string WD_JIATELIN_UPRELOADTIMELEVEL = "WD_JIATELIN_UPRELOADTIMELEVEL"; 
		#endregion

		#region 加特林数据-升级激活
		public const string WD_JIATELIN_UPSTARTSBASEGOLD = "WD_JIATELIN_UPSTARTSBASEGOLD";
		public const string WD_JIATELIN_UPQUALITYPIECES = "WD_JIATELIN_UPQUALITYPIECES";//升级残片
		#endregion
		#region 加特林数据-弹夹
		public const string WD_JIATELIN_UPAMMOBASEGOLD = "WD_JIATELIN_UPAMMOBASEGOLD";
		public const string WD_JIATELIN_UPAMMOLEVEL = "WD_JIATELIN_UPAMMOLEVEL";//升级总级
		public const string WD_JIATELIN_UPAMMOLEVELADDAMMONUM = "WD_JIATELIN_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 加特林用于判断的变量
	public const string WD_JIATELIN_HAVEQUALITYPIECES = "WD_JIATELIN_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion
	
	#region 朱庇安
	#region 朱庇安基础数据
		/// <summary>
		/// The JUPIAN set's fifth stat, EJECTNUM, appears in no other set.
		/// </summary>
		public const string WD_JUPIAN_FIREPOWER = "WD_JUPIAN_FIREPOWER";//朱庇安当前威力
		public const string WD_JUPIAN_FIRESPEED = "WD_JUPIAN_FIRESPEED";//朱庇安当前速度
		public const string WD_JUPIAN_DOUBLEPOWER = "WD_JUPIAN_DOUBLEPOWER";//朱庇安当前单双发 --- 安装第二替内机+1

		public const string WD_JUPIAN_RELOADTIME = "WD_JUPIAN_RELOADTIME";//弹夹填充速度 ---安装第三替内机+1

		public const string WD_JUPIAN_EJECTNUM = "WD_JUPIAN_EJECTNUM";//弹射数量
	#endregion
	#region 朱庇安初始化数据
		public const string WD_JUPIAN_STARTS = "WD_JUPIAN_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_JUPIAN_QUALITY = "WD_JUPIAN_QUALITY";//品质描述
	#endregion
	#region 朱庇安主武器专用
		/// <summary>
		/// This literal is also spelled AMMOSMAX.
		/// </summary>
		public const string WD_JUPIAN_AMMOMAX = "WD_JUPIAN_AMMOSMAX";//弹夹上限
		public const string WD_JUPIAN_AMMONOW = "WD_JUPIAN_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 朱庇安用于升级的数据
		#region 朱庇安数据-威力
		public const string WD_JUPIAN_UPFIREPOWERBASEGOLD = "WD_JUPIAN_UPFIREPOWERBASEGOLD";
		public const string WD_JUPIAN_UPFIREPOWERLEVEL = "WD_JUPIAN_UPFIREPOWERLEVEL"; 
		#endregion
		#region 朱庇安数据-速度
		public const string WD_JUPIAN_UPFIRESPEEDBASEGOLD = "WD_JUPIAN_UPFIRESPEEDBASEGOLD";
		public const string WD_JUPIAN_UPFIRESPEEDLEVEL = "WD_JUPIAN_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 朱庇安数据-单双
		public const string WD_JUPIAN_UPDOUBLEPOWERBASEGOLD = "WD_JUPIAN_UPDOUBLEPOWERBASEGOLD";
		public const string WD_JUPIAN_UPDOUBLEPOWERLEVEL = "WD_JUPIAN_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 朱庇安数据-填充速度
		public const string WD_JUPIAN_UPRELOADTIMERBASEGOLD = "WD_JUPIAN_UPRELOADTIMERBASEGOLD";
		public const string WD_JUPIAN_UPRELOADTIMELEVEL = "WD_JUPIAN_UPRELOADTIMELEVEL"; 
		#endregion
		#region 朱庇安数据-弹射数量
		/// <summary>
		/// The EJECTNUM upgrade pair follows the usual form.
		/// </summary>
		public const string WD_JUPIAN_UPEJECTNUMBASEGOLD = "WD_JUPIAN_UPEJECTNUMBASEGOLD";
		public const string WD_JUPIAN_UPEJECTNUMLEVEL = "WD_JUPIAN_UPEJECTNUMLEVEL"; 
		#endregion
		#region 朱庇安数据-升级激活
		public const string WD_JUPIAN_UPSTARTSBASEGOLD = "WD_JUPIAN_UPSTARTSBASEGOLD";
		public const string WD_JUPIAN_UPQUALITYPIECES = "WD_JUPIAN_UPQUALITYPIECES";//升级残片
		#endregion
		#region 朱庇安数据-弹夹
		public const string WD_JUPIAN_UPAMMOBASEGOLD = "WD_JUPIAN_UPAMMOBASEGOLD";
		public const string WD_JUPIAN_UPAMMOLEVEL = "WD_JUPIAN_UPAMMOLEVEL";//升级总级
		public const string WD_JUPIAN_UPAMMOLEVELADDAMMONUM = "WD_JUPIAN_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 朱庇安用于判断的变量
	public const string WD_JUPIAN_HAVEQUALITYPIECES = "WD_JUPIAN_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion



	#region 圣剑
	#region 圣剑基础数据
		/// <summary>
		/// The SHENGBO set reuses the FIREMOVEBACK token that the bow uses, but the weapon token
		/// keeps its keys separate from the bow's. The note beside its base key describes the stat
		/// differently from the bow's note.
		/// </summary>
		public const string WD_SHENGBO_FIREPOWER = "WD_SHENGBO_FIREPOWER";//圣剑当前威力
		public const string WD_SHENGBO_FIRESPEED = "WD_SHENGBO_FIRESPEED";//圣剑当前速度
		public const string WD_SHENGBO_DOUBLEPOWER = "WD_SHENGBO_DOUBLEPOWER";//圣剑当前单双发 --- 安装第二替内机+1

		public const string WD_SHENGBO_RELOADTIME = "WD_SHENGBO_RELOADTIME";//弹夹填充速度 --- 安装第三替内机+1
		public const string WD_SHENGBO_FIREMOVEBACK = "WD_SHENGBO_FIREMOVEBACK";//弹射 ---安装第四替内机+1
	#endregion
	#region 圣剑初始化数据
		public const string WD_SHENGBO_STARTS = "WD_SHENGBO_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_SHENGBO_QUALITY = "WD_SHENGBO_QUALITY";//品质描述
	#endregion
	#region 圣剑主武器专用
		/// <summary>
		/// This literal is also spelled AMMOSMAX, the last set to use that spelling.
		/// </summary>
		public const string WD_SHENGBO_AMMOMAX = "WD_SHENGBO_AMMOSMAX";//弹夹上限
		public const string WD_SHENGBO_AMMONOW = "WD_SHENGBO_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 圣剑用于升级的数据
		#region 圣剑数据-威力
		public const string WD_SHENGBO_UPFIREPOWERBASEGOLD = "WD_SHENGBO_UPFIREPOWERBASEGOLD";
		public const string WD_SHENGBO_UPFIREPOWERLEVEL = "WD_SHENGBO_UPFIREPOWERLEVEL"; 
		#endregion
		#region 圣剑数据-速度
		public const string WD_SHENGBO_UPFIRESPEEDBASEGOLD = "WD_SHENGBO_UPFIRESPEEDBASEGOLD";
		public const string WD_SHENGBO_UPFIRESPEEDLEVEL = "WD_SHENGBO_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 圣剑数据-单双
		public const string WD_SHENGBO_UPDOUBLEPOWERBASEGOLD = "WD_SHENGBO_UPDOUBLEPOWERBASEGOLD";
		public const string WD_SHENGBO_UPDOUBLEPOWERLEVEL = "WD_SHENGBO_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 圣剑数据-填充速度
		public const string WD_SHENGBO_UPRELOADTIMERBASEGOLD = "WD_SHENGBO_UPRELOADTIMERBASEGOLD";
		public const string WD_SHENGBO_UPRELOADTIMELEVEL = "WD_SHENGBO_UPRELOADTIMELEVEL"; 
		#endregion
		#region 圣剑数据-弹射数量
		/// <summary>
		/// The keys in this region use the FIREMOVEBACK token even though the region label speaks
		/// of an eject count. The label is not part of any key, so lookups must use the token.
		/// </summary>
		public const string WD_SHENGBO_UPFIREMOVEBACKBASEGOLD = "WD_SHENGBO_UPFIREMOVEBACKBASEGOLD";
		public const string WD_SHENGBO_UPFIREMOVEBACKLEVEL = "WD_SHENGBO_UPFIREMOVEBACKLEVEL"; 
		#endregion
		#region 圣剑数据-升级激活
		public const string WD_SHENGBO_UPSTARTSBASEGOLD = "WD_SHENGBO_UPSTARTSBASEGOLD";
		public const string WD_SHENGBO_UPQUALITYPIECES = "WD_SHENGBO_UPQUALITYPIECES";//升级残片
		#endregion
		#region 圣剑数据-弹夹
		public const string WD_SHENGBO_UPAMMOBASEGOLD = "WD_SHENGBO_UPAMMOBASEGOLD";
		public const string WD_SHENGBO_UPAMMOLEVEL = "WD_SHENGBO_UPAMMOLEVEL";//升级总级
		public const string WD_SHENGBO_UPAMMOLEVELADDAMMONUM = "WD_SHENGBO_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 圣剑用于判断的变量
	public const string WD_SHENGBO_HAVEQUALITYPIECES = "WD_SHENGBO_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion

	#region 散弹
	#region 散弹基础数据
		/// <summary>
		/// The SANDAN set's fifth stat, BULLETNUM, appears in no other set.
		/// </summary>
		public const string WD_SANDAN_FIREPOWER = "WD_SANDAN_FIREPOWER";//散弹当前威力
		public const string WD_SANDAN_FIRESPEED = "WD_SANDAN_FIRESPEED";//散弹当前速度
		public const string WD_SANDAN_DOUBLEPOWER = "WD_SANDAN_DOUBLEPOWER";//散弹当前单双发 --- 安装第二替内机+1

		public const string WD_SANDAN_RELOADTIME = "WD_SANDAN_RELOADTIME";//弹夹填充速度 --- 安装第三替内机+1
		public const string WD_SANDAN_BULLETNUM = "WD_SANDAN_BULLETNUM";//散弹,子弹发射量 ---安装第四替内机+1
	#endregion
	#region 散弹初始化数据
		public const string WD_SANDAN_STARTS = "WD_SANDAN_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_SANDAN_QUALITY = "WD_SANDAN_QUALITY";//品质描述
	#endregion
	#region 散弹主武器专用
		/// <summary>
		/// Here the literal reads AMMOMAX, the same as the constant name, unlike the six magazine
		/// sets before it.
		/// </summary>
		public const string WD_SANDAN_AMMOMAX = "WD_SANDAN_AMMOMAX";//弹夹上限
		public const string WD_SANDAN_AMMONOW = "WD_SANDAN_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 散弹用于升级的数据
		#region 散弹数据-威力
		public const string WD_SANDAN_UPFIREPOWERBASEGOLD = "WD_SANDAN_UPFIREPOWERBASEGOLD";
		public const string WD_SANDAN_UPFIREPOWERLEVEL = "WD_SANDAN_UPFIREPOWERLEVEL"; 
		#endregion
		#region 散弹数据-速度
		public const string WD_SANDAN_UPFIRESPEEDBASEGOLD = "WD_SANDAN_UPFIRESPEEDBASEGOLD";
		public const string WD_SANDAN_UPFIRESPEEDLEVEL = "WD_SANDAN_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 散弹数据-单双
		public const string WD_SANDAN_UPDOUBLEPOWERBASEGOLD = "WD_SANDAN_UPDOUBLEPOWERBASEGOLD";
		public const string WD_SANDAN_UPDOUBLEPOWERLEVEL = "WD_SANDAN_UPDOUBLEPOWERLEVEL"; 
		#endregion	
		#region 散弹数据-填充速度
		public const string WD_SANDAN_UPRELOADTIMERBASEGOLD = "WD_SANDAN_UPRELOADTIMERBASEGOLD";
		public const string WD_SANDAN_UPRELOADTIMELEVEL = "WD_SANDAN_UPRELOADTIMELEVEL"; 
		#endregion
		#region 散弹数据-弹射数量
		/// <summary>
		/// This region holds the BULLETNUM upgrade keys even though its label speaks of an eject
		/// count. The label is not part of any key, so lookups must use the token.
		/// </summary>
		public const string WD_SANDAN_UPBULLETNUMBASEGOLD = "WD_SANDAN_UPBULLETNUMBASEGOLD";
		public const string WD_SANDAN_UPBULLETNUMLEVEL = "WD_SANDAN_UPBULLETNUMLEVEL"; 
		#endregion
		#region 散弹数据-升级激活
		public const string WD_SANDAN_UPSTARTSBASEGOLD = "WD_SANDAN_UPSTARTSBASEGOLD";
		public const string WD_SANDAN_UPQUALITYPIECES = "WD_SANDAN_UPQUALITYPIECES";//升级残片
		#endregion
		#region 散弹数据-弹夹
		public const string WD_SANDAN_UPAMMOBASEGOLD = "WD_SANDAN_UPAMMOBASEGOLD";
		public const string WD_SANDAN_UPAMMOLEVEL = "WD_SANDAN_UPAMMOLEVEL";//升级总级
		public const string WD_SANDAN_UPAMMOLEVELADDAMMONUM = "WD_SANDAN_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
	#endregion
	#region 散弹用于判断的变量
	public const string WD_SANDAN_HAVEQUALITYPIECES = "WD_SANDAN_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion
	
	#region 激光
	#region 激光基础数据
		/// <summary>
		/// The JIGUANG set has the same stats as the JIATELIN set: three shared stats plus
		/// RELOADTIME, with magazine keys.
		/// </summary>
		public const string WD_JIGUANG_FIREPOWER = "WD_JIGUANG_FIREPOWER";//激光当前威力
		public const string WD_JIGUANG_FIRESPEED = "WD_JIGUANG_FIRESPEED";//激光当前速度
		public const string WD_JIGUANG_DOUBLEPOWER = "WD_JIGUANG_DOUBLEPOWER";//激光当前单双发 --- 安装第二替内机+1

		public const string WD_JIGUANG_RELOADTIME = "WD_JIGUANG_RELOADTIME";//弹夹填充速度
	#endregion
	#region 激光初始化数据
		public const string WD_JIGUANG_STARTS = "WD_JIGUANG_STARTS";//星数决定独立等级,描述以及色调
		public const string WD_JIGUANG_QUALITY = "WD_JIGUANG_QUALITY";//品质描述
	#endregion
	#region 激光主武器专用
		/// <summary>
		/// This literal reads AMMOMAX, matching the constant name, as in the SANDAN set.
		/// </summary>
		public const string WD_JIGUANG_AMMOMAX = "WD_JIGUANG_AMMOMAX";//弹夹上限
		public const string WD_JIGUANG_AMMONOW = "WD_JIGUANG_AMMONOW";//当前弹夹剩余弹数
	#endregion
	#region 激光用于升级的数据
		#region 激光数据-威力
		public const string WD_JIGUANG_UPFIREPOWERBASEGOLD = "WD_JIGUANG_UPFIREPOWERBASEGOLD";
		public const string WD_JIGUANG_UPFIREPOWERLEVEL = "WD_JIGUANG_UPFIREPOWERLEVEL"; 
		#endregion
		#region 激光数据-速度
		public const string WD_JIGUANG_UPFIRESPEEDBASEGOLD = "WD_JIGUANG_UPFIRESPEEDBASEGOLD";
		public const string WD_JIGUANG_UPFIRESPEEDLEVEL = "WD_JIGUANG_UPFIRESPEEDLEVEL"; 
		#endregion
		#region 激光数据-单双
		public const string WD_JIGUANG_UPDOUBLEPOWERBASEGOLD = "WD_JIGUANG_UPDOUBLEPOWERBASEGOLD";
		public const string WD_JIGUANG_UPDOUBLEPOWERLEVEL = "WD_JIGUANG_UPDOUBLEPOWERLEVEL"; 
		#endregion
		#region 激光数据-升级激活
		public const string WD_JIGUANG_UPSTARTSBASEGOLD = "WD_JIGUANG_UPSTARTSBASEGOLD";
		public const string WD_JIGUANG_UPQUALITYPIECES = "WD_JIGUANG_UPQUALITYPIECES";//升级残片
		#endregion
		#region 激光数据-弹夹
		public const string WD_JIGUANG_UPAMMOBASEGOLD = "WD_JIGUANG_UPAMMOBASEGOLD";
		public const string WD_JIGUANG_UPAMMOLEVEL = "WD_JIGUANG_UPAMMOLEVEL";//升级总级
		public const string WD_JIGUANG_UPAMMOLEVELADDAMMONUM = "WD_JIGUANG_UPAMMOLEVELADDAMMONUM";//弹夹升级额外加的子弹数
		#endregion
		#region 激光数据-重填速度
		/// <summary>
		/// In this set the reload pair is declared after the magazine group. Declaration order has
		/// no effect on const values, and the TIMER/TIME split still applies.
		/// </summary>
		public const string WD_JIGUANG_UPRELOADTIMERBASEGOLD = "WD_JIGUANG_UPRELOADTIMERBASEGOLD";
		public const string WD_JIGUANG_UPRELOADTIMELEVEL = "WD_JIGUANG_UPRELOADTIMELEVEL"; 
		#endregion
	#endregion
	#region 激光用于判断的变量
	/// <summary>
	/// This is the last flag key in the class. Every set in the class ends its keys with a
	/// HAVEQUALITYPIECES key of this form.
	/// </summary>
	public const string WD_JIGUANG_HAVEQUALITYPIECES = "WD_JIGUANG_HAVEQUALITYPIECES";//-1还有升级残片，0没有升级残片,X是专精
	#endregion
	#endregion

	/// <summary>
	/// Unity calls Start and Update on an attached, enabled instance, but both bodies are empty, so
	/// attaching this component adds no behaviour beyond making the constants available.
	/// </summary>
	void Start () {
	}

	void Update () {
	}
}
