/*
 * Reads the saved defense upgrade levels once at scene start and writes the resulting combat
 * values into RunDatas for the rest of the run. Each value is a DefenseDatas base plus the level
 * times a per-level increment. A value is only written when its defense is built. Only the net and
 * tower power fields are reset to -1 beforehand, so the other fields keep what RunDatas already
 * held when their defense is absent.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class LoadDefenseDatas : MonoBehaviour {
	// Use this for initialization
	void Start () {
        LoadDefenseData();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void LoadDefenseData()
    {
        RunDatas.F_DIANWANGPOWER = -1;  //用於確認是否有開放防禦
        RunDatas.F_TOWERPOWER = -1;
        int nTempLevel = 0;
        int nTempUpInt = 0;

        // Power grows linearly with level, e.g. level 2 gives DIANWANG_ATTPOWER + 2 *
        // DIANWANG_ATTPOWERADDNUM.
        if (AntiDataManager.LoadIntData("DIANWANG_LEVEL") > 0)
        {
            nTempLevel = AntiDataManager.LoadIntData("DIANWANG_LEVEL");
            nTempUpInt = DefenseDatas.DIANWANG_ATTPOWER;
            nTempUpInt += (nTempLevel * DefenseDatas.DIANWANG_ATTPOWERADDNUM); //增加防禦戰鬥力
            RunDatas.F_DIANWANGPOWER = ((int)nTempUpInt);
        }

        // The tower's power and fire speed are only set when the tower itself is built. A stat
        // with no upgrade level falls back to its base value.
        if (AntiDataManager.LoadIntData("PAOTA_LEVEL") > 0)
        {
            if (AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL") > 0)
            {
                nTempLevel = AntiDataManager.LoadIntData("PAOTA_FIREPOWERLEVEL");
                nTempUpInt = DefenseDatas.PAOTA_FIREPOWER;
                // The product is cast to int before it is added, so a fractional increment is
                // truncated, e.g. level 3 with an increment of 1.5 adds 4.
                nTempUpInt += (int)(nTempLevel * DefenseDatas.PAOTA_FIREPOWERADDNUM); //增加防禦戰鬥力
                RunDatas.F_TOWERPOWER = nTempUpInt;
            }
            else
            {
                RunDatas.F_TOWERPOWER = DefenseDatas.PAOTA_FIREPOWER;
            }
            if (AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL") > 0)
            {
                nTempLevel = AntiDataManager.LoadIntData("PAOTA_FIRESPEEDLEVEL");
                nTempUpInt = DefenseDatas.PAOTA_FIRESPEED;
                nTempUpInt += ((int)(nTempLevel * DefenseDatas.PAOTA_FIRESPEEDADDNUM)); //增加防禦戰鬥力
                RunDatas.F_TOWERFIRESPEED = nTempUpInt;
            }
            else
            {
                RunDatas.F_TOWERFIRESPEED = DefenseDatas.PAOTA_FIRESPEED;
            }
        }

            // The ZHANSHI levels feed the F_GUYONGBING fields by the same base-plus-level rule,
            // without the int cast on the product.
            if (AntiDataManager.LoadIntData("ZHANSHI_LEVEL") > 0)
            {
                if (AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL") > 0)
                {

                    nTempLevel = AntiDataManager.LoadIntData("ZHANSHI_FIREPOWERLEVEL");
                    nTempUpInt = DefenseDatas.ZHANSHI_FIREPOWER;
                    nTempUpInt += (nTempLevel * DefenseDatas.ZHANSHI_FIREPOWERADDNUM);
                    RunDatas.F_GUYONGBINGPOWER = nTempUpInt;
                }
                else
                {
                    RunDatas.F_GUYONGBINGPOWER = DefenseDatas.ZHANSHI_FIREPOWER;
                }
                if (AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL") > 0)
                {
                    nTempLevel = AntiDataManager.LoadIntData("ZHANSHI_FIRESPEEDLEVEL");
                    nTempUpInt = DefenseDatas.ZHANSHI_FIRESPEED;
                    nTempUpInt += nTempLevel * DefenseDatas.ZHANSHI_FIRESPEEDADDNUM;
                    RunDatas.F_GUYONGBINGFIRESPEED = nTempUpInt;
                }
                else
                {
                    RunDatas.F_GUYONGBINGFIRESPEED = DefenseDatas.ZHANSHI_FIRESPEED;
                }
            }

        }
}
