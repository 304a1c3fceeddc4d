/// <summary>
/// Holds string identifiers for achievements and leaderboards as const fields, one per tracked
/// goal, such as first kill, chapters cleared, ads watched, total kills, gold and diamonds
/// collected, golden chest count and timed runs. Because they are const, each value is compiled
/// into every place that uses it, so changing one only takes effect in code that is rebuilt.
/// </summary>
public static class LastDefense
{
	//首杀
	public const string achievement_support = "ACHIEVEMENT_SUPPORT_ID";

	//挑战章节
	public const string achievement_stage = "ACHIEVEMENT_STAGE_ID";

    //看广告
	public const string achievement_ads = "ACHIEVEMENT_ADS_ID";

    //首次进入游戏
	public const string achievement_firstgame = "ACHIEVEMENT_FIRSTGAME_ID";

    //守卫基地胜利
	public const string achievement_defense = "ACHIEVEMENT_DEFENSE_ID";

    //累计金币获取
	public const string achievement_glod = "ACHIEVEMENT_GLOD_ID";

    //计时阵亡
	public const string leaderboard_time = "LEADERBOARD_TIME_ID";

    //全强化装备
	public const string achievement_quality = "ACHIEVEMENT_QUALITY_ID";

    //使用补给
	public const string achievement_supply = "ACHIEVEMENT_SUPPLY_ID";

    //获得各武器
	public const string achievement_weapon = "ACHIEVEMENT_WEAPON_ID";

    //金色宝箱数量
	public const string leaderboard_glod = "LEADERBOARD_GLOD_ID";

    //累计杀敌
	public const string achievement_kill = "ACHIEVEMENT_KILL_ID";

    //累计获取钻石
	public const string achievement_diamond = "ACHIEVEMENT_DIAMOND_ID";

    //3章节排行
	public const string leaderboard_stage = "LEADERBOARD_STAGE_ID";

    //章节总时间
	public const string achievement_time = "ACHIEVEMENT_TIME_ID";

    //战场残骸
	public const string achievement_debris = "ACHIEVEMENT_DEBRIS_ID";

}
