/*
 * Applies damage and status effects to an enemy and handles its death. Damage arrives two ways:
 * trigger collisions with skill or hazard tags, and public methods that other components call. The
 * damage paths subtract from the shared EnemysDatas.fHealt, spawn a floating damage number and
 * send MHealt so the health bar updates. Update watches that health; at zero it marks the enemy
 * dead, plays the death animation and awards gold once. Movement effects go through the sibling
 * EnemysMove component, and a dinosaur-boss variant is knocked back along an iTween path.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class EnemysBehit : MonoBehaviour
{
	public EnemysDatas cEnemydatas;
	public Animator anm;
	public GameObject objTextEfxPoint;
	public GameObject objTextEfxBaoji;//暴击
	public GameObject objTextEfxJichuan;//击穿
	public GameObject objTextEfxJitui;//击退
	public GameObject objTextEfxJiansu;//减速
	public GameObject objMinusBloodText;
	public GameObject objXuanyun;//眩晕
	public GameObject objRanshaoEfx;
	public float fRanshaoEfxOffx;
	public float fRanshaoEfxOffy;
	public GameObject objBehitEfxPos;
	/// <summary>
	/// Burn effect currently attached; it is destroyed and replaced when a new burn lands.
	/// </summary>
	private GameObject objRanshaoEfxShow;
	public GameObject objDianjiEfx;
	public float fXuanyunOffY;
	public GameObject objBehitNomalEfx;
	private float fSlowSpeedSave;
	private bool bAddGold;
	/// <summary>
	/// Stun icon spawned by the flash skill; CancelStopTime destroys it.
	/// </summary>
	private GameObject objYunTem;
	/// <summary>
	/// Gates OnTriggerEnter2D and the public damage and text methods, which return at once while it
	/// is false.
	/// </summary>
	public bool bCansee;
	public int nBeHitAudioIndex;
	/// <summary>
	/// Length of the hit sound, read at Start; the sound can replay once 1.5 times this length has
	/// passed.
	/// </summary>
	private float fBehitAudioLenghtCTRL;
	/// <summary>
	/// Accumulates time only while bIsCanPlayAudio is false, and resets to 0 when the gate reopens.
	/// </summary>
	private float fAudioTime;
	private bool bIsCanPlayAudio;
	public bool bIsDinosaurBoss;
	public GameObject objDinsosaurHidShadow;
	public GameObject objDinsosaurMoveShadow;
	public bool bIsLeaderBoss;

	void Start()
	{
		bIsCanPlayAudio = true;
		fBehitAudioLenghtCTRL = GetComponent<AudioManagerClass>().GetClipLenght(nBeHitAudioIndex);
	}

	/// <summary>
	/// The death path runs every frame that health stays at or below zero; bAddGold makes sure the
	/// gold reward is paid only once.
	/// </summary>
	void Update()
	{
		if(cEnemydatas.fHealt<=0)
		{			
			anm.SetBool("dead",true);
			cEnemydatas.bDead = true;
			if(!bAddGold)
			{
				// Runs before the reward is computed, so the reward reads fAchKillnumLV after this
				// check.
				AchievementDatas.m_cAchKillnum.CheckLevelAddLV();

				bAddGold = true;
				// The reward is 2 plus the kill-count achievement level truncated to long; e.g.
				// level 3.0 gives 5 gold, added both to the saved total and to this stage's tally.
				AntiDataManager.AddLongData ("UD_GOLD", 2L + (long)AchievementDatas.m_cAchKillnum.fAchKillnumLV);
				RunDatas.L_STAGEGETGOLD += 2L + (long)AchievementDatas.m_cAchKillnum.fAchKillnumLV;
				// Each object tagged GoldUI is sent LoadGold after the total changes.
				GameObject[] temp = GameObject.FindGameObjectsWithTag("GoldUI");
				foreach(GameObject tm in temp)
				{
					tm.SendMessage("LoadGold");
				}
			}
			// Any exception from disabling the collider, for instance when no BoxCollider2D is
			// attached, is swallowed; this repeats every frame while the enemy is dead.
			try
			{
				GetComponent<BoxCollider2D>().enabled = false;
			}
			catch(System.Exception e){}
		}
		else
		{
			// While the enemy is alive, reopens the hit-sound gate after 1.5 times the clip
			// length; e.g. a 0.4 s clip blocks repeats for 0.6 s.
			if(!bIsCanPlayAudio)
			{
				fAudioTime += Time.deltaTime;
				if(fAudioTime>=fBehitAudioLenghtCTRL*1.5f)
				{
					fAudioTime = 0;
					bIsCanPlayAudio = true;
				}
			}
		}
	}

	/// <summary>
	/// Tags are checked with independent ifs, so the tag alone decides which block runs; the hit
	/// sound is handled afterwards.
	/// </summary>
	void OnTriggerEnter2D(Collider2D collision)
	{
		if(!bCansee)
			return;
		if(collision.tag == "DiCi")
		{
			// DiCi deals 20% of weapon fire power; e.g. power 50 subtracts 10 and shows "-10".
			cEnemydatas.fHealt-=RunDatas.F_WEAPONFIREPOWER*0.2f;
			GameObject objMinusBloodTextTem = Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity)as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_WEAPONFIREPOWER*0.2f).ToString("0");
			GameObject objBehitNomalEfxTem = Instantiate(objBehitNomalEfx, objBehitEfxPos.transform.position,Quaternion.identity)as GameObject;
			// Parents the hit effect to the effect anchor so it follows the enemy.
			objBehitNomalEfxTem.transform.parent = objBehitEfxPos.transform;
			anm.SetBool("behit",true);
			SendMessage("MHealt");
		}
		if(collision.tag == "Jiansu")//jiansu
		{
			// Sets EnemysMove speed to half its Start speed; this tag deals no damage.
			GetComponent<EnemysMove>().SetJiansuSpeed();
		}
		if(collision.tag == "SkillShoulei")//手雷
		{
			cEnemydatas.fHealt-=RunDatas.F_SHOULEIPOWER;
			GameObject objMinusBloodTextTem = Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity)as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+RunDatas.F_SHOULEIPOWER.ToString("0");
			anm.SetBool("behit",true);
			SendMessage("MHealt");
			DinosaurBossSkillHitMove();
		}
		if(collision.tag == "SkillShanguang")//闪光
		{
			// The stun icon is placed fXuanyunOffY above the text anchor and parented to the
			// enemy, which stays frozen until CancelStopTime runs after F_SHANGUANGSTOPTIME
			// seconds.
			objYunTem = (GameObject)Instantiate(objXuanyun,new Vector3(objTextEfxPoint.transform.position.x,objTextEfxPoint.transform.position.y+fXuanyunOffY,0),Quaternion.identity);
			objYunTem.transform.parent = transform;
			GetComponent<EnemysMove>().StopEnemy();
			Invoke("CancelStopTime",RunDatas.F_SHANGUANGSTOPTIME);
			DinosaurBossSkillHitMove();
		}
		if(collision.tag == "SkillRanshao")//燃烧
		{
			// A new burn first cancels any pending end and removes the old effect and its ticks,
			// so burns refresh instead of stacking.
			CancelInvoke("CancelRanshao");
			CancelRanshao();
			objRanshaoEfxShow = (GameObject)Instantiate(objRanshaoEfx, new Vector3(transform.position.x+fRanshaoEfxOffx,transform.position.y+fRanshaoEfxOffy,transform.position.z),Quaternion.identity);
			objRanshaoEfxShow.transform.parent = transform;
			Invoke("CancelRanshao",RunDatas.F_RANSHAOTIME);
			// Ticks RanshaoTime every second starting now, until CancelRanshao fires after
			// F_RANSHAOTIME seconds, giving roughly one tick per second of burn.
			InvokeRepeating("RanshaoTime",0f,1.0f);
			SendMessage("MHealt");
		}
		if(collision.tag == "SKillPaoji")//炮击
		{
			cEnemydatas.fHealt-=RunDatas.F_PAOJIPOWER;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_PAOJIPOWER).ToString("0");
			anm.SetBool("behit",true);
			SendMessage("MHealt");
			DinosaurBossSkillHitMove();
		}
		if(collision.tag == "SkillHedan")//核弹
		{
			cEnemydatas.fHealt-=RunDatas.F_HEDANPOWER;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_HEDANPOWER).ToString("0");
			anm.SetBool("behit",true);
			SendMessage("MHealt");
			DinosaurBossSkillHitMove();
		}
		// The hit sound plays at most once per cooldown window; herobullet triggers the sound here
		// but deals no damage in this method.
		if(bIsCanPlayAudio)
		{
			if(collision.tag == "DiCi" || collision.tag == "SkillShoulei" || collision.tag == "SkillShanguang" || collision.tag == "SkillRanshao" || collision.tag == "SKillPaoji" || collision.tag == "SkillHedan" || collision.tag == "herobullet")
			{
				GetComponent<AudioManagerClass>().PlayClipNoLoopIndex(nBeHitAudioIndex);
				bIsCanPlayAudio = false;
			}
		}
	}

	/// <summary>
	/// Knocks a living dinosaur boss back to x = 8.96 along a five-point arc, and only when it is
	/// left of x = 4.62. The points sit at 0, 1/4, 1/2, 3/4 and all of the horizontal gap, rising
	/// 0.5, 1 and 0.5 above the start y; e.g. from x = 0.96 the gap is 8, so the x values are 0.96,
	/// 2.96, 4.96, 6.96 and 8.96.
	/// </summary>
	private void DinosaurBossSkillHitMove()
	{
		if(!bIsDinosaurBoss)
			return;
		if(cEnemydatas.fHealt<=0)
			return;
		if(transform.position.x>=4.62f)
			return;

		// StopAtt clears the attack state before the knockback begins.
		GetComponent<EnemysMove>().StopAtt();
		Vector3 vTem = new Vector3(8.96f,transform.position.y,0);
		Vector3[] vArry = new Vector3[5];
		float fDis = Vector3.Distance(new Vector3(transform.position.x,0,0),new Vector3(vTem.x,0,0));
		float fDis0 = fDis/4;
		float fDis1 = fDis/2;
		vArry[0] = transform.position;
		vArry[1] = new Vector3(transform.position.x+fDis0,vTem.y+0.5f,0);
		vArry[2] = new Vector3(transform.position.x+fDis1,vTem.y+1,0);
		vArry[3] = new Vector3(transform.position.x+fDis0*3,vTem.y+0.5f,0);
		vArry[4] = new Vector3(vTem.x,vTem.y,0);
		iTween.MoveTo(gameObject,iTween.Hash("path",vArry,"movetopath",true,"speed",10,"oncomplete","DinosaurBossResetAnmSpeed","easetype",iTween.EaseType.linear));
		// The stationary shadow is swapped for a moving one that starts at its position and
		// travels to the landing point at speed 6.5, slower than the boss's 10.
		objDinsosaurHidShadow.SetActive(false);
		objDinsosaurMoveShadow.SetActive(true);
		objDinsosaurMoveShadow.transform.position = objDinsosaurHidShadow.transform.position;
		iTween.MoveTo(objDinsosaurMoveShadow,iTween.Hash("position",vTem,"speed",6.5f,"oncomplete","DinosaurBossResetAnmSpeed"
			,"easetype",iTween.EaseType.linear));

		// Animation runs at triple speed until DinosaurBossResetAnmSpeed sets it back to 1.
		DinosaurBossAnmSpeed();
	}

	/// <summary>
	/// Slows a dinosaur boss to 30% speed for 0.07 s, after which DinosaurBossReSpeed restores its
	/// standard speed; hits inside that window multiply again, e.g. two hits give 9%.
	/// </summary>
	private void DinosaurBossHitSlow()
	{
		if(!bIsDinosaurBoss)
			return;
		GetComponent<EnemysMove>().SetDinosaurBossSlow();
		Invoke("DinosaurBossReSpeed",0.07f);
	}

	private void DinosaurBossReSpeed()
	{
		GetComponent<EnemysMove>().ReSetMoveSpeed();
	}

	private void DinosaurBossAnmSpeed()
	{
		anm.speed = 3f;
	}

	/// <summary>
	/// Completion handler for the knockback: restores animation and movement speed, shows the
	/// stationary shadow, then hides the moving one 0.05 s later.
	/// </summary>
	private void DinosaurBossResetAnmSpeed()
	{
		anm.speed=1f;
		anm.SetBool("behit",false);
		GetComponent<EnemysMove>().FlyResetSpeed();
		objDinsosaurHidShadow.SetActive(true);
		Invoke("DinosaurBossHidMoveShaow",0.05f);
	}

	private void DinosaurBossHidMoveShaow()
	{
		objDinsosaurMoveShadow.SetActive(false);
	}

	/// <summary>
	/// Subtracts tower power, doubled when bIsDoublePower is set; e.g. power 30 subtracts 60 and
	/// shows "-60". Unlike MinusBlood, it does not slow the dinosaur boss.
	/// </summary>
	public void TowerMinusBlood(bool bIsDoublePower)
	{
		if(!bCansee)
			return;
		if(bIsDoublePower)
		{
			cEnemydatas.fHealt-=RunDatas.F_TOWERPOWER*2;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_TOWERPOWER*2).ToString("0");
		}
		else
		{
			cEnemydatas.fHealt-=RunDatas.F_TOWERPOWER;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_TOWERPOWER).ToString("0");
		}
		anm.SetBool("behit",true);
		SendMessage("MHealt");
	}
	/// <summary>
	/// Follows the same pattern as TowerMinusBlood, using F_GUYONGBINGPOWER.
	/// </summary>
	public void GuyongbingMinusBlood(bool bIsDoublePower)
	{
		if(!bCansee)
			return;
		if(bIsDoublePower)
		{
			cEnemydatas.fHealt-=RunDatas.F_GUYONGBINGPOWER*2;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_GUYONGBINGPOWER*2).ToString("0");
		}
		else
		{
			cEnemydatas.fHealt-=RunDatas.F_GUYONGBINGPOWER;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_GUYONGBINGPOWER).ToString("0");
		}
		anm.SetBool("behit",true);
		SendMessage("MHealt");
	}

	/// <summary>
	/// Subtracts weapon power, doubled when requested; it is the only damage method here that also
	/// triggers the dinosaur boss's brief slow.
	/// </summary>
	public void MinusBlood(bool bIsDoublePower)
	{
		if(!bCansee)
			return;
		if(bIsDoublePower)
		{
			cEnemydatas.fHealt-=RunDatas.F_WEAPONFIREPOWER*2;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_WEAPONFIREPOWER*2).ToString("0");
		}
		else
		{
			cEnemydatas.fHealt-=RunDatas.F_WEAPONFIREPOWER;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_WEAPONFIREPOWER).ToString("0");
		}
		DinosaurBossHitSlow();
		anm.SetBool("behit",true);
		SendMessage("MHealt");
	}

	/// <summary>
	/// This method and the three after it only spawn a status text at the text anchor; none of them
	/// changes health.
	/// </summary>
	public void ShowDoublePowerTextEfx()
	{
		if(!bCansee)
			return;
		Instantiate(objTextEfxBaoji, objTextEfxPoint.transform.position,Quaternion.identity);
	}

	public void ShowShotbreakTextEfx()
	{
		if(!bCansee)
			return;
		Instantiate(objTextEfxJichuan, objTextEfxPoint.transform.position,Quaternion.identity);
	}

	public void ShowShotMovebackTextEfx()
	{
		if(!bCansee)
			return;
		Instantiate(objTextEfxJitui, objTextEfxPoint.transform.position,Quaternion.identity);
	}

	public void ShowSlowtimeTextEfx()
	{
		if(!bCansee)
			return;
		Instantiate(objTextEfxJiansu, objTextEfxPoint.transform.position,Quaternion.identity);
	}

	/// <summary>
	/// Ends the flash stun by removing the stun icon and restoring EnemysMove speed and animation.
	/// </summary>
	private void CancelStopTime()
	{
		Destroy(objYunTem);
		GetComponent<EnemysMove>().ReMoveEnemy();
	}

	/// <summary>
	/// Removes the burn effect and stops the ticks; OnTriggerEnter2D also calls it at the start of
	/// each new burn.
	/// </summary>
	private void CancelRanshao()
	{
		Destroy(objRanshaoEfxShow);
		CancelInvoke("RanshaoTime");
	}

	/// <summary>
	/// One burn tick; it does nothing, not even a popup, when burn power is zero or less.
	/// </summary>
	private void RanshaoTime()
	{
		if(!bCansee)
			return;
		if(RunDatas.F_RANSHAOPOWER>0)
		{
			cEnemydatas.fHealt-=RunDatas.F_RANSHAOPOWER;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_RANSHAOPOWER).ToString("0");
			anm.SetBool("behit",true);
			SendMessage("MHealt");
		}
	}
	/// <summary>
	/// Applies F_DIANWANGPOWER when it is positive; its effect reuses the burn offsets
	/// fRanshaoEfxOffx and fRanshaoEfxOffy and is parented to the enemy.
	/// </summary>
	public void BehitToDianwang()
	{
		if(!bCansee)
			return;
		if(RunDatas.F_DIANWANGPOWER>0)
		{
			cEnemydatas.fHealt-=RunDatas.F_DIANWANGPOWER;
			GameObject objDianjiEfxTem = (GameObject)Instantiate(objDianjiEfx, new Vector3(transform.position.x+fRanshaoEfxOffx,transform.position.y+fRanshaoEfxOffy,transform.position.z),Quaternion.identity);
			objDianjiEfxTem.transform.parent = transform;
			GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
			objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(RunDatas.F_DIANWANGPOWER).ToString("0");
			anm.SetBool("behit",true);
			SendMessage("MHealt");
		}
	}

	public void HitToDianwangNoBehit()
	{
		if(!bCansee)
			return;
	}

	/// <summary>
	/// Shows a popup for fPower, rounded to a whole number, without changing health.
	/// </summary>
	public void CreateMinusBloodText(float fPower)
	{
		if(!bCansee)
			return;
		GameObject objMinusBloodTextTem =Instantiate(objMinusBloodText, objTextEfxPoint.transform.position,Quaternion.identity) as GameObject;
		objMinusBloodTextTem.GetComponent<TextMesh>().text = "-"+(fPower).ToString("0");
	}
}
