/*
 * Bombardment skill button. A click with enough warehouse energy spends
 * RunDatas.F_PAOJINEEDCAPACITY, starts the reload display and spawns a shell every 0.3 s. Update
 * ends this after 5 s through CancelInvoke and clears RunDatas.B_ISPAOJI. With too little energy,
 * a click shows a message and restarts the warning effect.
 */
using UnityEngine;

public class UISkillPaoji : MonoBehaviour {
	//私有参数
	//实际炮击时间
	private float fPaojiTime;
	//炮击计时器
	private float fPaojiTimeCount;
	
	//公有参数
	//炮击技能的预制体
	public GameObject objSkillPaoji;
	//显示信息Prefabs
	public GameObject objUIShowInfo;
	//技能时间显示UI
	public GameObject objSkillTimeUI;
	//随机位置最小值X
	public float fPosRangeMinX;
	//随机位置最大值X
	public float fPosRangeMaxX;
	//随机位置最小值Y
	public float fPosRangeMinY;
	//随机位置最大值Y
	public float fPosRangeMaxY;
	//仓库能量不足提示特效
	public GameObject objNoCapacityEfx;
	
	
	// Use this for initialization
	void Start () {
		//炮击持续时间
		fPaojiTime = 5f;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The count runs only while B_ISPAOJI is true and resets only once it reaches fPaojiTime.
		if(RunDatas.B_ISPAOJI)
		{
			fPaojiTimeCount += Time.deltaTime;
			if(fPaojiTimeCount >= fPaojiTime)
			{
				fPaojiTimeCount = 0;
				// Cancels every Invoke on this component, which here is the repeating CreatePaoji.
				CancelInvoke();
				RunDatas.B_ISPAOJI = false;
			}
		}
	}
	
	/// <summary>
	/// 当本UI被点击时
	/// </summary>
	void OnClick()
	{
		//判断玩家仓库是否满仓,能否发射炮击技能
		if(RunDatas.F_CANGKUNOW >= RunDatas.F_PAOJINEEDCAPACITY)
		{

			//刷新成就技能次数
			AchievementDatas.m_cAchSkillnum.CheckLevelAddLV();

			//消耗仓库里的能量进入炮击模式
			RunDatas.F_CANGKUNOW -= RunDatas.F_PAOJINEEDCAPACITY;
			//刷新与仓库相关的UI
			GameObject.FindGameObjectWithTag("SkillCangku").GetComponent<UISkillCangku>().SetCangkuPrg();
			//启动冷却时间的显示
			objSkillTimeUI.GetComponent<SkillTimeLogic>().ShowReload(
					RunDatas.F_PAOJIRELOADTIME
				);
			//持续产生炮弹预制体
			InvokeRepeating("CreatePaoji",0,0.3f);



			// The stored skill total grows only while the achievement level is below its maximum.
			if(AchievementDatas.m_cAchSkillnum.fAchSkillnumLV<AchievementDatas.m_cAchSkillnum.fLvMax)
			{
				AntiDataManager.AddFloatData("UD_ALLSKILLCOUNT", 1);
			}

			//删除本技能UI
			foreach (Transform childObs in GetComponentsInChildren<Transform>())
			{
				// Only the first object tagged skillCanuse is removed; GetComponentsInChildren
				// also includes this object itself.
				if(childObs.gameObject.tag == "skillCanuse")
				{
					Destroy(childObs.gameObject);
					break;
				}					
			}
			//修改当前状态为正在炮击中
			RunDatas.B_ISPAOJI = true;
		}
		else
		{
			//显示未有足够能量的文字
			objUIShowInfo.GetComponent<UIShowInfo>().strInfo = "Lack of warehouse！";
			//加载显示信息的预制体
			NGUITools.AddChild(UIGetRoot.objUIRoot, objUIShowInfo);	
			
			//找到仓库的特效
			GameObject objCangkuEfx = GameObject.FindGameObjectWithTag("CangkuEfx");
			//如果有，则删除原对象，重新实例化一个
			if(objCangkuEfx!=null)
			{
				// An existing effect is destroyed first so that the warning restarts instead of
				// stacking.
				Destroy(objCangkuEfx);
				//加载显示信息的预制体
				NGUITools.AddChild(UIGetRoot.objUIRoot, objNoCapacityEfx);
			}
			else
			{
				//否则直接实例化
				NGUITools.AddChild(UIGetRoot.objUIRoot, objNoCapacityEfx);	
			}
			
		} 
	}
	
	//创建炮击技能
	private void CreatePaoji()
	{		
		float fCreatePosX;
		float fCreatePosY;
		
		fCreatePosX = Random.Range(fPosRangeMinX,fPosRangeMaxX);
		fCreatePosY = Random.Range(fPosRangeMinY,fPosRangeMaxY);
		
		GameObject objPaoji;
		//创建炮击技能 UP
		objPaoji = Instantiate(objSkillPaoji,
			new Vector3(fCreatePosX-2,7f,0), Quaternion.identity)as GameObject;
		// The shell spawns at x - 2 and height 7, and receives the random height as fTargetY.
		objPaoji.GetComponent<PaojiBoom>().fTargetY = fCreatePosY;
		
		Vector3 vecLookVector = new Vector3(fCreatePosX,fCreatePosY,0);
		objPaoji.transform.LookAt(vecLookVector);
		
		// Linear iTween move of 50 units in z at speed 50, about one second of flight.
		iTween.MoveBy(objPaoji, iTween.Hash("z", 50, "speed", 50, "easetype", iTween.EaseType.linear ));
	}
	
}
