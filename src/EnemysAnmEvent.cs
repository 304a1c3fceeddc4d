/*
 * Handles an enemy's hit-state reset, death cleanup and wall impact, and writes kill counts and
 * wall damage into shared RunDatas state.
 */
using UnityEngine;

public class EnemysAnmEvent : MonoBehaviour {
    public Animator anm;
    public GameObject ObjDelParent;
    public GameObject objDelUIHealt;
    public GameObject objPorp;
    public GameObject objHitWallEfx;
    public float fHitwallEfxOffy;
    public EnemysDatas cEnemyData;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void SetBehitEnd() {
        anm.SetBool("behit", false);
    }

    public void DelObjParent() {

        // The integer Random.Range(0,100) yields 0–99, so 7 of 100 values drop objPorp: a 7%
        // chance.
        if (Random.Range(0, 100) < 7) {
            Instantiate(objPorp, transform.position, Quaternion.identity);
        }
        RunDatas.L_KILLENEMYNUM++;
        // The saved total kill count only grows while the kill achievement is below its maximum
        // level.
        if (AchievementDatas.m_cAchKillnum.fAchKillnumLV < AchievementDatas.m_cAchKillnum.fLvMax)
        {
            AntiDataManager.AddIntData("UD_ALLKILLCOUNT", 1);
        }
        Destroy(objDelUIHealt);
        Destroy(ObjDelParent);
    }

    /// <summary>
    /// DelObjParent does not take the enemy out of LST_ENEMYS; this call does, so both are needed
    /// to remove a dead enemy fully.
    /// </summary>
    public void RemoveParent() {
        RunDatas.LST_ENEMYS.Remove(ObjDelParent);
    }

    /// <summary>
    /// 怪物碰到墙特效
    /// </summary>
    public void HitWall() {
        if (objHitWallEfx != null) {
            // The effect's x is fixed near the wall at -4.817 plus up to 0.2 of jitter; its y is
            // the enemy's height plus fHitwallEfxOffy.
            Instantiate(objHitWallEfx, new Vector3(-4.817f + Random.Range(0.0f, 0.2f), transform.position.y + fHitwallEfxOffy, transform.position.z), Quaternion.identity);
        }

        // With a "Dianwang"-tagged object present, the hit goes through EnemysBehit; otherwise the
        // UI wall flash plays. Either way, the fire power is recorded below.
        if (GameObject.FindGameObjectWithTag("Dianwang")) {
            GetComponent<EnemysBehit>().BehitToDianwang();
        } else {
            RunDatas.OBJ_UI_WALLHITFLASH.GetComponent<UIWallBehitShowFlash>().ShowFlash();
        }


        RunDatas.LST_F_ENEMYHITWALLPOWER.Add(cEnemyData.fBaseFirePower);
    }
}
