/*
 * Hides the lock overlay of each skill whose saved level is at least 1, reading levels through
 * AntiDataManager once at start. Every unlocked skill except the warehouse also gets a copy of
 * objSkillCanuseEfx added next to its lock, under the lock's parent.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class LoadLockState : MonoBehaviour
{
    public GameObject objUILockCangku;      //仓库
    public GameObject objUILockShoulei;     //手雷
    public GameObject objUILockShanguang;   //闪光
    public GameObject objUILockRanshao;     //燃烧
    public GameObject objUILockPaoji;       //抛瓶
    public GameObject objUILockHedan;       //核弹

    public GameObject objSkillCanuseEfx;

	// Use this for initialization
	void Start () {
        // This only logs the flash level and has no effect on the checks below.
        Debug.Log(AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL").ToString());
        
        // The warehouse unlock only hides its lock; no usable marker is added for it.
        if (AntiDataManager.LoadIntData("SD_CANGKULEVEL") >= 1)
        {
            objUILockCangku.SetActive(false);
        }
        if (AntiDataManager.LoadIntData("SD_SHOULEILEVEL") >= 1)
        {
            objUILockShoulei.SetActive(false);
            // The marker goes under the lock's parent rather than the lock itself, because a child
            // of the now inactive lock would be hidden with it.
            NGUITools.AddChild(objUILockShoulei.transform.parent.gameObject, objSkillCanuseEfx);
        }
        if (AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL") >= 1)
        {
            objUILockShanguang.SetActive(false);
            NGUITools.AddChild(objUILockShanguang.transform.parent.gameObject, objSkillCanuseEfx);
        }
        if (AntiDataManager.LoadIntData("SD_RANSHAOLEVEL") >= 1)
        {
            objUILockRanshao.SetActive(false);
            NGUITools.AddChild(objUILockRanshao.transform.parent.gameObject, objSkillCanuseEfx);
        }
        if (AntiDataManager.LoadIntData("SD_PAOJILEVEL") >= 1)
        {
            objUILockPaoji.SetActive(false);
            NGUITools.AddChild(objUILockPaoji.transform.parent.gameObject, objSkillCanuseEfx);
        }
        // The nuke uses the SD_NUKLEVEL key, the same key LoadSkillDatas reads for nuke stats.
        if (AntiDataManager.LoadIntData("SD_NUKLEVEL") >= 1)
        {
            objUILockHedan.SetActive(false);
            NGUITools.AddChild(objUILockHedan.transform.parent.gameObject, objSkillCanuseEfx);
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
