/*
 * Handles the aimed skills: grenade, flash and fire bomb. Pressing the button checks the warehouse
 * against the skill's cost; if there is enough, it spawns an aiming marker and sets
 * RunDatas.B_ISKILL. While that flag is set, Update moves the marker to the mouse. On left-button
 * release it charges the cost, starts the reload display, removes a skillCanuse child, updates the
 * warehouse bar and clears the flag. It then launches objSkill from x = -10 along a five-point
 * arch to the aimed point and destroys the marker.
 */
using UnityEngine;

public class UISkillClick : MonoBehaviour {
    /*技能类型标记一个为（0 - 不为Null）
     * 其余（1 - 取Null）显示为：特效技能
     * 
     *  */
    public bool bShoulei;  //手雷
    /// <summary>
    /// The flags are checked independently, so each flag that is set adds its own cost check on
    /// press and its own charge on release.
    /// </summary>
    public bool bShanguang;  //闪光
    public bool bRanshao;  //燃烧弹

    public GameObject objSkillPoint;    //选择时特效对象
    public GameObject objSkill;         //技能实例化对象
    public GameObject objUIShowInfo;    //UI提示
    public GameObject objSkillTimeUI;   //技能时间UI
    public GameObject objNoCapacityEfx; //技能仓储不足效果
    
    /// <summary>
    /// This is non-null only between a successful press and the release; Update uses it to tell
    /// whether this button is aiming.
    /// </summary>
    GameObject objT;    //实例炸弹瞄准UI时的对象
    GameObject objT2;   //实例爆炸对象

    Vector3 vecEfxTarget;   //手雷瞄准最终目的地

    /// <summary>
    /// A reused buffer for the flight path, refilled on every launch.
    /// </summary>
    Vector3[] paths = new Vector3[5];
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        // B_ISKILL is shared static state, so every skill button sees it; the objT check limits
        // release handling to the button that created the marker.
        if (RunDatas.B_ISKILL)
        {
            if (objT != null)
            {
                //获取鼠标位置
                Vector3 v3T = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                vecEfxTarget = v3T;
                //设置UI显示位置
                objT.transform.position = new Vector3(v3T.x, v3T.y, 0);

                //手雷和闪光和燃烧弹
                if (Input.GetMouseButtonUp(0))
                {
                    if (bShoulei)   //手雷
                    {
                        AchievementDatas.m_cAchSkillnum.CheckLevelAddLV();  //技能次数成就检测

                        RunDatas.F_CANGKUNOW -= RunDatas.F_SHOULEINEEDCAPACITY;    //仓储减去消耗
                        objSkillTimeUI.GetComponent<SkillTimeLogic>().ShowReload(RunDatas.F_SHOULEIRELOADTIME); //技能的重用时间
                        // Removes only the first child tagged skillCanuse; GetComponentsInChildren
                        // also returns this object's own transform.
                        foreach (Transform child in this.GetComponentsInChildren<Transform>()) //删除技能能用效果
                        {
                            if (child.gameObject.tag == "skillCanuse")
                            {
                                Destroy(child.gameObject);
                                break;
                            }
                        }
                    }
                    if (bShanguang) //闪光
                    {
                        AchievementDatas.m_cAchSkillnum.CheckLevelAddLV();  //技能次数成就检测
                        RunDatas.F_CANGKUNOW -= RunDatas.F_SHANGUANGNEEDCAPACITY;    //仓储减去消耗
                        objSkillTimeUI.GetComponent<SkillTimeLogic>().ShowReload(RunDatas.F_SHANGUANGRELOADTIME);  //技能的重用时间
                        foreach (Transform child in this.GetComponentsInChildren<Transform>()) //删除技能能用效果
                        {
                            if (child.gameObject.tag == "skillCanuse")
                            {
                                Destroy(child.gameObject);
                                break;
                            }
                        }
                    }
                    if (bRanshao) //燃烧弹
                    {
                        AchievementDatas.m_cAchSkillnum.CheckLevelAddLV();  //技能次数成就检测
                        RunDatas.F_CANGKUNOW -= RunDatas.F_RANSHAONEEDCAPACITY;    //仓储减去消耗
                        objSkillTimeUI.GetComponent<SkillTimeLogic>().ShowReload(RunDatas.F_RANSHAORELOADTIME);  //技能的重用时间
                        foreach (Transform child in this.GetComponentsInChildren<Transform>()) //删除技能能用效果
                        {
                            if (child.gameObject.tag == "skillCanuse")
                            {
                                Destroy(child.gameObject);
                                break;
                            }
                        }
                    }
                    // This runs once after all charges, so the bar reflects the cost of every flag
                    // that was set.
                    GameObject.FindGameObjectWithTag("SkillCangku").GetComponent<UISkillCangku>().SetCangkuPrg();  //更新仓储进度
                    // The flag is cleared before the launch, so no further release is handled
                    // until a new successful press.
                    RunDatas.B_ISKILL = false;

                    //实例技能对象
                    objT2 = (GameObject)Instantiate(objSkill, new Vector3(-10, v3T.y, 0), Quaternion.identity);

                    // Only the horizontal gap counts. Aiming at x = 6 gives fdis 16, so the path
                    // points sit at x = -6, -2 and 2 before ending at 6.
                    float fdis = Vector3.Distance(new Vector3(objT2.transform.position.x, 0, 0), new Vector3(v3T.x, 0, 0));
                    float fTargetX = fdis / 4;
                    float fTargetX2 = fdis / 2;

                    paths[0] = objT2.transform.position;
                    // Heights rise 1.5 and then 2 above the aim and come back down, forming an
                    // arch that ends exactly at the aimed point.
                    paths[1] = new Vector3(-10 + fTargetX, v3T.y + 1.5f, 0);
                    paths[2] = new Vector3(-10 + fTargetX2, v3T.y + 2, 0);
                    paths[3] = new Vector3(-10 + fTargetX * 3, v3T.y + 1.5f, 0);
                    paths[4] = new Vector3(v3T.x, v3T.y, 0);
                    // With speed 50, flight time grows with path length. On completion iTween
                    // sends CreateBoomEfx to the launched object, so it needs a component with
                    // that method, such as GrenadesBoomEfx.
                    iTween.MoveTo(objT2, iTween.Hash("path", paths, "movetopath", true,
                                                                "orienttopath", false,
                                                                "speed", 50,
                                                                "oncomplete", "CreateBoomEfx",
                                                                "easetype", iTween.EaseType.linear));
                    // The saved usage counter grows only while the skill-count achievement is
                    // below its maximum level.
                    if (AchievementDatas.m_cAchSkillnum.fAchSkillnumLV < AchievementDatas.m_cAchSkillnum.fLvMax)
                    {
                        AntiDataManager.AddFloatData("UD_ALLSKILLCOUNT", (float)(1)); //使用总次数
                    }
                    // Destroying the marker makes objT compare equal to null in later frames,
                    // which ends the aiming branch.
                    Destroy(objT);
                }
            }
        }
	}

    /// <summary>
    /// NGUI calls this with true on press and false on release; only the press does anything.
    /// </summary>
    void OnPress(bool bpress)   //是否按下
    {
        //点击技能时 显示应的效果
        if (bpress)
        {
            //资源不足时提示
            bool bT = false;

            //资源验证
            if (bShoulei)
            {
                // A skill is usable only when the warehouse holds at least its full cost: with a
                // cost of 40, a warehouse of 30 fails and 40 passes.
                if (RunDatas.F_CANGKUNOW >= RunDatas.F_SHOULEINEEDCAPACITY)
                {
                    bT = true;
                }
                else
                {
                    // The message text is set on the referenced object before NGUITools.AddChild
                    // adds a copy under the UI root.
                    objUIShowInfo.GetComponent<UIShowInfo>().strInfo = "Lack of warehouse！Please add the warehouse！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objUIShowInfo);
                    // An earlier effect found by the CangkuEfx tag is destroyed before the new one
                    // is added, so repeated presses replace it.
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
            // The same check as the grenade, against the flash cost.
            if (bShanguang)
            {
                if (RunDatas.F_CANGKUNOW >= RunDatas.F_SHANGUANGNEEDCAPACITY)
                {
                    bT = true;
                }
                else
                {
                    objUIShowInfo.GetComponent<UIShowInfo>().strInfo = "Lack of warehouse！Please add the warehouse！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objUIShowInfo);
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
            // The same check again, against the fire-bomb cost.
            if (bRanshao)
            {
                if (RunDatas.F_CANGKUNOW >= RunDatas.F_RANSHAONEEDCAPACITY)
                {
                    bT = true;
                }
                else
                {
					objUIShowInfo.GetComponent<UIShowInfo>().strInfo = "Lack of warehouse！Please add the warehouse！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objUIShowInfo);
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
                


            // bT is true if any checked skill had enough warehouse.
            if (bpress && bT) /*判断是否仓库足够*/
            {
                // The marker starts at the origin; the next Update moves it to the mouse.
                objT = (GameObject)Instantiate(objSkillPoint, new Vector3(0, 0, 0), Quaternion.identity);
                // Setting the shared flag hands control to Update for aiming and release.
                RunDatas.B_ISKILL = true;
            }
        }
    }
}
