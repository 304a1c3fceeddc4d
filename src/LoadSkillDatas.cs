/*
 * Computes every skill's run-time stats at scene start and stores them in RunDatas. Each stat is a
 * SupportDatas base plus the saved level times a per-level step. The capacity a skill needs per
 * use is copied unchanged. The warehouse maximum also gets an achievement bonus, and the current
 * warehouse is filled to that final maximum.
 */
using UnityEngine;

public class LoadSkillDatas : MonoBehaviour
{
    // Use this for initialization
	void Start () {
        LoadSkillData();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    //加载技能数据
    void LoadSkillData()
    {
        // Level 0 gives the base capacity alone; for example, base 100 with step 20 at level 3
        // gives 160.
        RunDatas.F_CANGKUMAX = SupportDatas.CANGKU_BASECAPACITY + AntiDataManager.LoadIntData("SD_CANGKULEVEL") * SupportDatas.CANGKU_LVUPADDCAPACITY;   //仓储上限
        // The bonus is a percentage per achievement level. With level 2 and fCangkuAddnum 10, the
        // maximum grows by 2 × 10 / 100 = 20%, so 160 becomes 192.
        RunDatas.F_CANGKUMAX += RunDatas.F_CANGKUMAX * (AchievementDatas.m_cAchSkillnum.fAchSkillnumLV * (AchievementDatas.m_cAchSkillnum.fCangkuAddnum / 100));  //成就影响
        // This runs after the bonus, so the starting value equals the final maximum;
        // CangkuRecovery and the skill buttons read and change F_CANGKUNOW from here on.
        RunDatas.F_CANGKUNOW = RunDatas.F_CANGKUMAX;  //仓储最大值

        RunDatas.F_SHOULEIPOWER = SupportDatas.SHOULEI_POWER + AntiDataManager.LoadIntData("SD_SHOULEILEVEL") * SupportDatas.SHOULEI_LVUPADDPOWER;  //手雷伤害
        // Reload times also scale with level, so the sign of the per-level step decides whether
        // upgrades shorten or lengthen them.
        RunDatas.F_SHOULEIRELOADTIME = SupportDatas.SHOULEI_RELOADTIME + AntiDataManager.LoadIntData("SD_SHOULEILEVEL") * SupportDatas.SHOULEI_LVUPADDRELOADTIME;  //手雷重用时间
        // The cost per use does not depend on the skill level.
        RunDatas.F_SHOULEINEEDCAPACITY = SupportDatas.SHOULEI_FIRENEEDCAPACITY;   //手雷消耗仓储

        RunDatas.F_SHANGUANGSTOPTIME = SupportDatas.SHANGUANG_VERTIGOTIME  + AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL") * SupportDatas.SHANGUANG_LVUPADDVERTIGOTIME ;   //闪光晕眩
        RunDatas.F_SHANGUANGRELOADTIME = SupportDatas.SHANGUANG_RELOADTIME + AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL") * SupportDatas.SHANGUANG_LVUPADDRELOADTIME;  //闪光重用时间
        RunDatas.F_SHANGUANGNEEDCAPACITY = SupportDatas.SHANGUANG_FIRENEEDCAPACITY;   //闪光消耗仓储

        RunDatas.F_RANSHAOTIME = SupportDatas.RANSHAO_FIRETIME + AntiDataManager.LoadIntData("SD_RANSHAOLEVEL") * SupportDatas.RANSHAO_LVUPADDFIRETIME;   //燃烧效果时间
        RunDatas.F_RANSHAORELOADTIME = SupportDatas.RANSHAO_RELOADTIME + AntiDataManager.LoadIntData("SD_RANSHAOLEVEL") * SupportDatas.RANSHAO_LVUPADDRELOADTIME;  //燃烧效果重用时间
        RunDatas.F_RANSHAOPOWER = SupportDatas.RANSHAO_POWER + AntiDataManager.LoadIntData("SD_RANSHAOLEVEL") * SupportDatas.RANSHAO_LVUPADDPOWER;  //燃烧效果伤害
        RunDatas.F_RANSHAONEEDCAPACITY = SupportDatas.RANSHAO_FIRENEEDCAPACITY;   //燃烧技能消耗仓储

        RunDatas.F_PAOJIPOWER = SupportDatas.PAOJI_POWER + AntiDataManager.LoadIntData("SD_PAOJILEVEL") * SupportDatas.PAOJI_LVUPADDPOWER;  //抛瓶伤害
        RunDatas.F_PAOJIRELOADTIME = SupportDatas.PAOJI_RELOADTIME + AntiDataManager.LoadIntData("SD_PAOJILEVEL") * SupportDatas.PAOJI_LVUPADDRELOADTIME;  //抛瓶重用时间
        RunDatas.F_PAOJITIME = SupportDatas.PAOJI_FIRETIME + AntiDataManager.LoadIntData("SD_PAOJILEVEL") * SupportDatas.PAOJI_LVUPADDFIRETIME;    //抛瓶火焰时间
        RunDatas.F_PAOJINEEDCAPACITY = SupportDatas.PAOJI_FIRENEEDCAPACITY;   //抛瓶消耗仓储

        RunDatas.F_HEDANPOWER = SupportDatas.HEDAN_POWER + AntiDataManager.LoadIntData("SD_NUKLEVEL") * SupportDatas.HEDAN_LVUPADDPOWER;  //核弹伤害
        RunDatas.F_HEDANRELOADTIME = SupportDatas.HEDAN_RELOADTIME + AntiDataManager.LoadIntData("SD_NUKLEVEL") * SupportDatas.HEDAN_LVUPADDRELOADTIME;//核弹重用时间
        RunDatas.F_HEDANNEEDCAPACITY = SupportDatas.HEDAN_FIRENEEDCAPACITY; //核弹消耗仓储

    }
}
