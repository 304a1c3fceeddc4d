/*
 * Spawns enemies on a timer. Update runs two randomized intervals and invokes CreateEnemy for
 * single spawns and CreateLinupEnemy for formations. Start picks the stage's prefab set from saved
 * data, and the current level limits how many of its leading prefabs can be drawn. On levels
 * divisible by 5, the early part of the run spawns bosses from a shared counter instead of regular
 * enemies. Each spawn goes to a lane (a start position). The lane's sorting layer, plus a per-lane
 * offset that only rises, draws newer enemies above older ones in that lane; SaveNextOder and
 * GetOder hold those offsets.
 */
using UnityEngine;

public class CreateEnemys : MonoBehaviour {
    /// <summary>
    /// Prefab pool for the current stage, filled in Start from one of the stage arrays; only
    /// indices below nRange are ever drawn.
    /// </summary>
    private GameObject[] enemys;
    public GameObject[] boss;
    /// <summary>
    /// Spawn lanes. Lane index i also selects sorting layer "enemy"+(i+1) and offset counter i; the
    /// formation methods read indices 4, 5 and up to 9, so they expect ten entries.
    /// </summary>
    public GameObject[] enemyStartPos;

    public GameObject objBossComeEfx;
    public GameObject[] stage1enemys;
    public GameObject[] stage2enemys;
    public GameObject[] stage3enemys;
    public GameObject[] stage4enemys;

    //创建一个怪物的时间跨度
    public float CreateEnemyTimemin;
    public float CreateEnemyTimemax;

    //创建一排怪物的时间跨度
    public float CreateLineupEnemyTimemin;
    public float CreateLineupEnemyTimemax;
    /// <summary>
    /// Elapsed time and its randomized threshold for single spawns; the threshold is re-rolled from
    /// the public min/max each time it is reached.
    /// </summary>
    private float fCreateTime;
    private float fCreateTimeMax;
    /// <summary>
    /// Same pair of timer values for formations, driven by the lineup min/max.
    /// </summary>
    private float fCreateLineupTime;
    private float fCreateLineupTimeMax;

    /// <summary>
    /// Lane chosen by the latest single or boss spawn; CreateEnemy reads it after a boss spawn to
    /// set that boss's sorting layer and offset.
    /// </summary>
    private int nstartSave;
    /// <summary>
    /// Exclusive upper bound for the prefab index, so a value of 1 always spawns enemys[0].
    /// </summary>
    private int nRange;
    /// <summary>
    /// Set once the boss-arrival effect has been shown and never cleared, so the effect appears at
    /// most once per component lifetime.
    /// </summary>
    private bool bShowBossComeEfx;

    bool bHaveBoss;
    /// <summary>
    /// Pattern type and size for CreateLinup. They are fields because CreateLinup runs through
    /// delayed Invoke, and a new CreateLinupEnemy call before pending rows run changes their
    /// pattern and size too.
    /// </summary>
    int nLinupType;
    int nLinupNum;

    /// <summary>
    /// Per-lane sorting-order offsets for lanes 0–9. Each spawn in a lane adds 20, so a new enemy's
    /// renderers sit above the previous one's as long as its children's own orders span less than
    /// 20.
    /// </summary>
    private int nPos1OderSave = 20;
    private int nPos2OderSave = 20;
    private int nPos3OderSave = 20;
    private int nPos4OderSave = 20;
    private int nPos5OderSave = 20;
    private int nPos6OderSave = 20;
    private int nPos7OderSave = 20;
    private int nPos8OderSave = 20;
    private int nPos9OderSave = 20;
    private int nPos10OderSave = 20;

    // Use this for initialization
    void Start () {
        nPos1OderSave = 20;
        nPos2OderSave = 20;
        nPos3OderSave = 20;
        nPos4OderSave = 20;
        nPos5OderSave = 20;
        nPos6OderSave = 20;
        nPos7OderSave = 20;
        nPos8OderSave = 20;
        nPos9OderSave = 20;
        nPos10OderSave = 20;
        // The saved stage number picks the prefab set; copying into a new array leaves the
        // inspector arrays untouched when enemys is used.
        int stage = AntiDataManager.LoadIntData("UD_STAGE");
        if (stage == 1)
        {
            enemys = new GameObject[stage1enemys.Length];
            stage1enemys.CopyTo(enemys, 0);
        }
        if (stage == 2)
        {
            enemys = new GameObject[stage2enemys.Length];
            stage2enemys.CopyTo(enemys, 0);
        }
        if (stage == 3)
        {
            enemys = new GameObject[stage3enemys.Length];
            stage3enemys.CopyTo(enemys, 0);
        }
        if (stage == 4)
        {
            enemys = new GameObject[stage4enemys.Length];
            stage4enemys.CopyTo(enemys, 0);
        }
        //前20关怪物数
        if (RunDatas.L_GAMELEVEL >= 0 && RunDatas.L_GAMELEVEL < 21) {
            nRange = 1; 
        }
        //21-50
        if (RunDatas.L_GAMELEVEL >= 21 && RunDatas.L_GAMELEVEL < 51) {
            nRange = 2;
        }
        //50-100
        if (RunDatas.L_GAMELEVEL >= 51 && RunDatas.L_GAMELEVEL < 101) {
            nRange = 3;      
        }
        // 100-150
        if (RunDatas.L_GAMELEVEL >= 101 && RunDatas.L_GAMELEVEL < 151) {
            nRange = 4;
        }
        //150以后
        if (RunDatas.L_GAMELEVEL >= 151) {
            nRange = enemys.Length;
        }

        // Initial thresholds; the float overload of Random.Range returns a value between min and
        // max inclusive.
        fCreateTimeMax = Random.Range(CreateEnemyTimemin, CreateEnemyTimemax);
        fCreateLineupTimeMax = Random.Range(CreateLineupEnemyTimemin, CreateLineupEnemyTimemax);
    }

    /// <summary>
    /// Advances lane nOderIndex's offset by addNum, or wraps it to 0 once it has reached 2,000,000;
    /// the wrapping call adds nothing. Example: 1,999,990 + 20 gives 2,000,010, and the next call
    /// resets it to 0. Indices outside 0–9 change nothing.
    /// </summary>
    private void SaveNextOder(int nOderIndex,int addNum)
    {
        switch (nOderIndex)
        {
            case 0:
                if (nPos1OderSave >= 2000000)
                {
                    nPos1OderSave = 0;
                }
                else
                {
                    nPos1OderSave += addNum;
                }
                break;
            case 1:
                if (nPos2OderSave >= 2000000)
                {
                    nPos2OderSave = 0;
                }
                else
                {
                    nPos2OderSave += addNum;
                }
                break;
            case 2:
                if (nPos3OderSave >= 2000000)
                {
                    nPos3OderSave = 0;
                }
                else
                {
                    nPos3OderSave += addNum;
                }
                break;
            case 3:
                if (nPos4OderSave >= 2000000)
                {
                    nPos4OderSave = 0;
                }
                else
                {
                    nPos4OderSave += addNum;
                }
                break;
            case 4:
                if (nPos5OderSave >= 2000000)
                {
                    nPos5OderSave = 0;
                }
                else
                {
                    nPos5OderSave += addNum;
                }
                break;
            case 5:
                if (nPos6OderSave >= 2000000)
                {
                    nPos6OderSave = 0;
                }
                else
                {
                    nPos6OderSave += addNum;
                }
                break;
            case 6:
                if (nPos7OderSave >= 2000000)
                {
                    nPos7OderSave = 0;
                }
                else
                {
                    nPos7OderSave += addNum;
                }
                break;
            case 7:
                if (nPos8OderSave >= 2000000)
                {
                    nPos8OderSave = 0;
                }
                else
                {
                    nPos8OderSave += addNum;
                }
                break;
            case 8:
                if (nPos9OderSave >= 2000000)
                {
                    nPos9OderSave = 0;
                }
                else
                {
                    nPos9OderSave += addNum;
                }
                break;
            case 9:
                if (nPos10OderSave >= 2000000)
                {
                    nPos10OderSave = 0;
                }
                else
                {
                    nPos10OderSave += addNum;
                }
                break;
        }
    }

    /// <summary>
    /// Returns the current offset of a lane; indices outside 0–9 give 0.
    /// </summary>
    private int GetOder(int nOderIndex)
    {
        int nOder = 0;
        switch (nOderIndex)
        {
            case 0:
                nOder = nPos1OderSave;
                break;
            case 1:
                nOder = nPos2OderSave;
                break;
            case 2:
                nOder = nPos3OderSave;
                break;
            case 3:
                nOder = nPos4OderSave;
                break;
            case 4:
                nOder = nPos5OderSave;
                break;
            case 5:
                nOder = nPos6OderSave;
                break;
            case 6:
                nOder = nPos7OderSave;
                break;
            case 7:
                nOder = nPos8OderSave;
                break;
            case 8:
                nOder = nPos9OderSave;
                break;
            case 9:
                nOder =nPos10OderSave;
                break;
        }
        return nOder;
    }

    // Update is called once per frame
    void Update () {
        // Nothing spawns and neither timer advances once the game is over or while the creation
        // flag is off.
        if (!RunDatas.B_GAMEOVER) {
            if (RunDatas.B_CREATEENEMYS) {
                fCreateTime += Time.deltaTime;
                // The timer is zeroed rather than reduced by the threshold, so any overshoot is
                // dropped. Invoke with delay 0 calls CreateEnemy by name, so renaming the method
                // breaks spawning without a compile error.
                if (fCreateTime >= fCreateTimeMax) {
                    fCreateTime = 0;
                    fCreateTimeMax = Random.Range(CreateEnemyTimemin, CreateEnemyTimemax);
                    Invoke("CreateEnemy", 0);
                }

                // Formations start only after run progress passes 0.1, which is also where the
                // boss phase in CreateEnemy ends.
                if (RunDatas.F_GAMERUNPRG > 0.1f) {
                    fCreateLineupTime += Time.deltaTime;
                    if (fCreateLineupTime >= fCreateLineupTimeMax) {
                        fCreateLineupTime = 0;
                        fCreateLineupTimeMax = Random.Range(CreateLineupEnemyTimemin, CreateLineupEnemyTimemax);
                        Invoke("CreateLinupEnemy", 0);
                    }
                }
            }
        }
    }

    //创建一个怪物
    void CreateEnemy() {
        // Stays null for regular spawns and is assigned only by a boss spawn, so the sorting block
        // below runs only for bosses; CreateSingleEnemy does its own sorting.
        GameObject objEnemy = null;
        
            if (RunDatas.B_CREATEENEMYS) {
                // Boss levels are those divisible by 5. While progress is at most 0.1, each tick
                // spawns a boss if L_MAXBOSSNUM is still positive and otherwise spawns nothing.
                // Regular enemies start once progress passes 0.1.
                if (RunDatas.L_GAMELEVEL% 5 == 0 || RunDatas.L_GAMELEVEL % 10 == 0) {
                    if (RunDatas.F_GAMERUNPRG <= 0.1f) {
                        //一个小boss加一个大boss的情况
                        if (RunDatas.L_GAMELEVEL % 5 == 0 && RunDatas.L_GAMELEVEL % 10 == 0) {
                            //创建特效
                            if (!bShowBossComeEfx) {
                                Instantiate(objBossComeEfx);
                                bShowBossComeEfx = true;
                            }
                            if (RunDatas.L_MAXBOSSNUM > 1) {
                                RunDatas.L_MAXBOSSNUM -= 1;
                                // Bosses use lanes 1 and up; the integer Random.Range excludes its
                                // upper bound, so lane 0 is never chosen here.
                                nstartSave = Random.Range(1, enemyStartPos.Length);
                                objEnemy = Instantiate(boss[Random.Range(0, boss.Length)], enemyStartPos[nstartSave].transform.position, Quaternion.identity) as GameObject;
                                RunDatas.LST_ENEMYS.Add(objEnemy);

                            } else if (RunDatas.L_MAXBOSSNUM > 0) {

                                if (RunDatas.L_GAMELEVEL == 20 || RunDatas.L_GAMELEVEL == 50) {
                                    RunDatas.L_MAXBOSSNUM -= 1;
                                    nstartSave = Random.Range(1, enemyStartPos.Length);
                                    objEnemy = Instantiate(boss[1], enemyStartPos[nstartSave].transform.position, Quaternion.identity) as GameObject;

                                    RunDatas.LST_ENEMYS.Add(objEnemy);
                                } else {
                                    RunDatas.L_MAXBOSSNUM -= 1;
                                    nstartSave = Random.Range(1, enemyStartPos.Length);
                                    objEnemy = Instantiate(boss[0], enemyStartPos[nstartSave].transform.position, Quaternion.identity) as GameObject;
                                    RunDatas.LST_ENEMYS.Add(objEnemy);
                                }

                            }
                        } else {
                            // Levels ending in 5: with more than one boss left a random boss is
                            // picked, and the last one is always boss[0].
                            if ((RunDatas.L_GAMELEVEL % 10 == 0 || RunDatas.L_GAMELEVEL % 5 == 0)) {
                                //创建特效
                                if (!bShowBossComeEfx) {
                                    Instantiate(objBossComeEfx);
                                    bShowBossComeEfx = true;
                                }

                                if (RunDatas.L_MAXBOSSNUM > 1) {
                                    RunDatas.L_MAXBOSSNUM -= 1;
                                    nstartSave = Random.Range(1, enemyStartPos.Length);
                                    objEnemy = Instantiate(boss[Random.Range(0, boss.Length)], enemyStartPos[nstartSave].transform.position, Quaternion.identity) as GameObject;
                                    RunDatas.LST_ENEMYS.Add(objEnemy);
                                } else if (RunDatas.L_MAXBOSSNUM > 0) {
                                    RunDatas.L_MAXBOSSNUM -= 1;
                                    nstartSave = Random.Range(1, enemyStartPos.Length);
                                    objEnemy = Instantiate(boss[0], enemyStartPos[nstartSave].transform.position, Quaternion.identity) as GameObject;
                                    RunDatas.LST_ENEMYS.Add(objEnemy);
                                }
                            }
                        }
                    } else {
                        CreateSingleEnemy();
                    }
                } else {
                    CreateSingleEnemy();
                }
                if (objEnemy != null) {
                    // A child without a SpriteRenderer makes GetComponent return null and throw,
                    // and the empty catch skips it. Each renderer's own order is shifted by the
                    // lane's offset, and the offset then advances by 20.
                    foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                        try {
                            tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nstartSave + 1);
                            tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nstartSave);

                        } catch (System.Exception) {

                        }
                    }
                    SaveNextOder(nstartSave, 20);
                }
            } else {
                CreateSingleEnemy();
            }
        }

    //创建一排或多排怪物
    void CreateLinupEnemy() {
        if (RunDatas.B_CREATEENEMYS) {
            // No formations at all up to level 20.
            if (RunDatas.L_GAMELEVEL <= 20) {
                return;
            }
            // The integer Random.Range excludes 5, so types 0–4 map onto the five cases in
            // CreateLinup.
            nLinupType = Random.Range(0, 5);
            // Levels 21–30 get 4 enemies, 31–60 get 6, 61–90 get 8 and 91–100 get 10, each as a
            // single formation.
            if (RunDatas.L_GAMELEVEL <= 100) {
                if (RunDatas.L_GAMELEVEL <= 30) {
                    nLinupNum = 4;
                } else if (RunDatas.L_GAMELEVEL <= 60) {
                    nLinupNum = 6;
                } else if (RunDatas.L_GAMELEVEL <= 90) {
                    nLinupNum = 8;
                } else if (RunDatas.L_GAMELEVEL <= 100) {
                    nLinupNum = 10;
                }
                CreateLinup();
            } else if (RunDatas.L_GAMELEVEL >= 500) {
                nLinupNum = 10;
                for (int nLoop = 0; nLoop < 10; nLoop++) {
                    Invoke("CreateLinup", 0.3f * nLoop);
                }
            } else {
                nLinupNum = 10;
                // Levels 101–499 get L_GAMELEVEL/50 formations (integer division) started 0.3 s
                // apart; level 230 gives 4 formations at 0, 0.3, 0.6 and 0.9 s.
                for (int nLoop = 0; nLoop < RunDatas.L_GAMELEVEL / 50; nLoop++) {
                    Invoke("CreateLinup", 0.3f * nLoop);
                }
            }
        }
    }

    //按当前排列类型创建一排怪物
    void CreateLinup() {
        // Reads nLinupType and nLinupNum as they are when this call runs, not when it was
        // scheduled.
        switch (nLinupType) {
            case 0:
                CreateAngleEnemys(nLinupNum);
                break;
            case 1:
                CreateDownAngleEnemys(nLinupNum);
                break;
            case 2:
                CreateUpAngleEnemys(nLinupNum);
                break;
            case 3:
                CreateRowEnemys(nLinupNum);
                break;
            case 4:
                CreateLineEnemys(nLinupNum);
                break;
        }
    }

    //放当前创建的关卡随机怪
    private void CreateSingleEnemy() {
        // Regular enemies may use every lane, including lane 0, and any prefab below nRange.
        nstartSave = Random.Range(0, enemyStartPos.Length);
        GameObject objEnemy = Instantiate(enemys[Random.Range(0, nRange)], enemyStartPos[nstartSave].transform.position, Quaternion.identity) as GameObject;
        RunDatas.LST_ENEMYS.Add(objEnemy);
        if (objEnemy != null) {
            foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                try {
                    tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nstartSave + 1);
                    tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nstartSave);
                } catch (System.Exception) {

                }
            }
            SaveNextOder(nstartSave, 20);
        }
    }
    //一排怪物  02 13 24 35 46 57 68 79
    void CreateRowEnemys(int nEnemys) {
        nEnemys = 10 - nEnemys;
        int nRand = Random.Range(0, nRange);
        int nStartPos = Random.Range(0, enemyStartPos.Length);
        GameObject objEnemy;
        Vector3 tarVec3 = enemyStartPos[nStartPos].transform.position;
        float fX = tarVec3.x;
        for (int nLoop = 0; nLoop < enemyStartPos.Length - nEnemys; nLoop++) {
            tarVec3 = new Vector3(fX, tarVec3.y, tarVec3.z);
            objEnemy = Instantiate(enemys[nRand], tarVec3, Quaternion.identity) as GameObject;
            RunDatas.LST_ENEMYS.Add(objEnemy);
            if (objEnemy != null) {
                foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                    try {
                        tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nLoop + 1);
                        tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nLoop);

                    } catch (System.Exception) {

                    }
                }
                SaveNextOder(nLoop, 20);
            }
            // Prefab indices above 4 match no case and add no spacing.
            switch (nRand) {
                case 0:
                    fX += 2.2f;
                    break;
                case 1:
                    fX += 1.05f;
                    break;
                case 2:
                    fX += 1.54f;
                    break;
                case 3:
                    fX += 1.47f;
                    break;
                case 4:
                    fX += 1.13f;
                    break;
            }
        }
    }
    //一排怪物  0123456789
    void CreateLineEnemys(int nEnemys) {
        nEnemys = 10 - nEnemys;
        int nRand = Random.Range(0, nRange);
        GameObject objEnemy;
        for (int nLoop = 0; nLoop < enemyStartPos.Length - nEnemys; nLoop++) {
            objEnemy = Instantiate(enemys[nRand], enemyStartPos[nLoop].transform.position, Quaternion.identity) as GameObject;
            RunDatas.LST_ENEMYS.Add(objEnemy);
            if (objEnemy != null) {
                foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                    try {
                        tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nLoop + 1);
                        tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nLoop);

                    } catch (System.Exception) {

                    }
                }
                SaveNextOder(nLoop, 20);
            }
        }
    }

    //创建斜角色怪 左边右边
    void CreateAngleEnemys(int nEnemys) {
        nEnemys = nEnemys / 2;
        nEnemys = 5 - nEnemys;
        int nRand = Random.Range(0, nRange);
        //上
        Vector3 tarVec3 = enemyStartPos[4].transform.position;
        float fX = tarVec3.x;
        GameObject objEnemy;
        for (int nLoop = 4 - nEnemys; nLoop >= 0; nLoop--) {
            tarVec3 = new Vector3(fX, enemyStartPos[nLoop].transform.position.y, enemyStartPos[nLoop].transform.position.z);
            objEnemy = Instantiate(enemys[nRand], tarVec3, Quaternion.identity) as GameObject;
            RunDatas.LST_ENEMYS.Add(objEnemy);
            if (objEnemy != null) {
                foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                    try {
                        tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nLoop + 1);
                        tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nLoop);

                    } catch (System.Exception) {

                    }
                }
                SaveNextOder(nLoop, 20);
            }
            fX += 0.4f;
        }
        tarVec3 = enemyStartPos[5].transform.position;
        fX = tarVec3.x;
        for (int nLoop = 5; nLoop < 10 - nEnemys; nLoop++) {
            tarVec3 = new Vector3(fX, enemyStartPos[nLoop].transform.position.y, enemyStartPos[nLoop].transform.position.z);
            objEnemy = Instantiate(enemys[nRand], tarVec3, Quaternion.identity) as GameObject;
            RunDatas.LST_ENEMYS.Add(objEnemy);
            if (objEnemy != null) {
                foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                    try {
                        tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nLoop + 1);
                        tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nLoop);

                    } catch (System.Exception) {

                    }
                }
                SaveNextOder(nLoop, 20);
            }
            fX += 0.4f;

        }
    }

    //从上面往下面倾斜怪 上方
    void CreateUpAngleEnemys(int nEnemys) {
        nEnemys = 10 - nEnemys;
        int nRand = Random.Range(0, nRange);
        Vector3 tarVec3 = enemyStartPos[4].transform.position;
        float fX = tarVec3.x;
        GameObject objEnemy;
        for (int nLoop = 0; nLoop < enemyStartPos.Length - nEnemys; nLoop++) {
            tarVec3 = new Vector3(fX, enemyStartPos[nLoop].transform.position.y, enemyStartPos[nLoop].transform.position.z);
            objEnemy = Instantiate(enemys[nRand], tarVec3, Quaternion.identity) as GameObject;
            RunDatas.LST_ENEMYS.Add(objEnemy);
            if (objEnemy != null) {
                foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                    try {
                        tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nLoop + 1);
                        tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nLoop);

                    } catch (System.Exception) {

                    }
                }
                SaveNextOder(nLoop, 20);
            }
            fX += 0.3f;
        }
    }
    //从下面往上面倾斜怪 下方
    void CreateDownAngleEnemys(int nEnemys) {
        nEnemys = 10 - nEnemys;
        int nRand = Random.Range(0, nRange);
        Vector3 tarVec3 = enemyStartPos[4].transform.position;
        float fX = tarVec3.x;
        GameObject objEnemy;
        for (int nLoop = 9 - nEnemys; nLoop >= 0; nLoop--) {
            tarVec3 = new Vector3(fX, enemyStartPos[nLoop].transform.position.y, enemyStartPos[nLoop].transform.position.z);
            objEnemy = Instantiate(enemys[nRand], tarVec3, Quaternion.identity) as GameObject;
            RunDatas.LST_ENEMYS.Add(objEnemy);
            if (objEnemy != null) {
                foreach (Transform tt in objEnemy.GetComponentsInChildren<Transform>()) {
                    try {
                        tt.GetComponent<SpriteRenderer>().sortingLayerName = "enemy" + (nLoop + 1);
                        tt.GetComponent<SpriteRenderer>().sortingOrder = tt.GetComponent<SpriteRenderer>().sortingOrder + GetOder(nLoop);

                    } catch (System.Exception) {

                    }
                }
                SaveNextOder(nLoop, 20);
            }
            fX += 0.3f;
        }
    }
}
