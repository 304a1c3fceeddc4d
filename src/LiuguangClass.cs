/*
 * Plays random flashes from a set of objects. After a random wait it picks a random count and
 * schedules that many delayed calls. Each call restarts one randomly chosen object by deactivating
 * and then reactivating it.
 */
using UnityEngine;

public class LiuguangClass : MonoBehaviour {

    //*********************************************
    // 3D层刘光效果脚本

    public GameObject[] objLiuguangs;       //刘光集合
    public int nShowNumMin;		//同时显示几个 1-2
    public int nShowNumMax;		//同时显示几个 1-2
    private int nShowNum;
    public float fShowNumRangeTimeMin;	//显示所有刘光时间
	public float fShowNumRangeTimeMax;	//显示所有刘光时间
	public float fShowTimeMin;	//每秒显示一次
	public float fShowTimeMax;	//每秒显示一次
	private float fTimeCount;	//每秒显示时间记录 即：参考fShowTime
	private float fTimeAdd;		//每秒递增时间 — 计每秒时间是否已过
	
	// Use this for initialization
	void Start () {
        fTimeCount = Random.Range(fShowTimeMin, fShowTimeMax);
	}
	
	// Update is called once per frame
	void Update () {
        if (objLiuguangs.Length > 0)
        {
            //计算每秒时间点
            fTimeAdd += Time.deltaTime;
            
            //是否是每秒时间
            if (fTimeAdd >= fTimeCount)
            {
                fTimeCount = Random.Range(fShowTimeMin, fShowTimeMax);
                // Random.Range with ints excludes the maximum, so with min 1 and max 2 the count
                // is always 1.
                nShowNum = Random.Range(nShowNumMin, nShowNumMax);

                // A count of zero or less becomes 1, so each cycle shows at least one flash.
                if (nShowNum <= 0)
                {
                    nShowNum = 1;
                }
                
                fTimeAdd = 0;		//重设时间计数
                for (int i = 0; i < nShowNum; i++)
                {
                    // Each Invoke gets its own random delay, so one cycle's flashes are staggered.
                    Invoke("Shownum", Random.Range(fShowNumRangeTimeMin, fShowNumRangeTimeMax));
                }
                    
            }
        }

	}

    void Shownum()
    {
        int iRandom = 0;
        iRandom = Random.Range(0, objLiuguangs.Length);
        // Turning the object off and then on makes it run its enable logic again, even if it was
        // already active; the same object may be picked more than once per cycle.
        objLiuguangs[iRandom].SetActive(false);
        objLiuguangs[iRandom].SetActive(true);
    }
}
