/*
 * Fires the nuke on click, with no aiming step. When the warehouse holds at least
 * F_HEDANNEEDCAPACITY, it charges the cost, updates the bar, starts the reload display, counts the
 * use, removes one skillCanuse child and spawns objHedan. Otherwise it shows a lack-of-warehouse
 * message and replaces the warning effect.
 */
using UnityEngine;

public class UISkillNuku : MonoBehaviour {
    public GameObject objHedan;
    public GameObject objSkillTimeUI;
    public GameObject objUIShowInfo;
    public GameObject objNoCapacityEfx; //技能仓储不足效果
	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {
        // Same rule as the aimed skills: a warehouse of 50 with a cost of 50 passes.
        if (RunDatas.F_CANGKUNOW >= RunDatas.F_HEDANNEEDCAPACITY)
        {
            AchievementDatas.m_cAchSkillnum.CheckLevelAddLV();  //技能次数成就检测
            RunDatas.F_CANGKUNOW -= RunDatas.F_HEDANNEEDCAPACITY;
            GameObject.FindGameObjectWithTag("SkillCangku").GetComponent<UISkillCangku>().SetCangkuPrg();
            objSkillTimeUI.GetComponent<SkillTimeLogic>().ShowReload(RunDatas.F_HEDANRELOADTIME);
            // The usage counter grows only while the achievement is below its maximum level.
            if (AchievementDatas.m_cAchSkillnum.fAchSkillnumLV < AchievementDatas.m_cAchSkillnum.fLvMax)
            {
                AntiDataManager.AddFloatData("UD_ALLSKILLCOUNT", (float)(1)); //使用总次数
            }

            foreach (Transform child in this.GetComponentsInChildren<Transform>()) //删除技能能用效果
            {
                if (child.gameObject.tag == "skillCanuse")
                {
                    Destroy(child.gameObject);
                    break;
                }
            }
            // Spawned at the position and rotation stored in objHedan itself.
            Instantiate(objHedan);
        }
        else
        {
			objUIShowInfo.GetComponent<UIShowInfo>().strInfo = "Lack of warehouse！";
            NGUITools.AddChild(UIGetRoot.objUIRoot, objUIShowInfo);
            // An earlier effect found by the CangkuEfx tag is destroyed before the new one is
            // added.
            GameObject objCangukEfx = GameObject.FindGameObjectWithTag("CangkuEfx");
            //存在时
            if (objCangukEfx != null)
            {
                //销毁 -- 增加新的
                Destroy(objCangukEfx);
                NGUITools.AddChild(UIGetRoot.objUIRoot, objNoCapacityEfx);
            }
            else
            {
                //直接创建
                NGUITools.AddChild(UIGetRoot.objUIRoot, objNoCapacityEfx);
            }
        }
    }
}
