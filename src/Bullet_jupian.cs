/*
 * Drives a ricochet bullet: each enemy hit deals damage, and the bullet then either bounces toward
 * another visible enemy or is removed. nEjectCount counts hits against
 * RunDatas.N_WEAPONEJECTCOUNT. While the count is below that limit and RunDatas.LST_ENEMYS has
 * entries, GetNextEnemy picks a new target and the BulletSetMoveBy component re-aims and
 * relaunches the bullet. Once the limit is reached, or the list is empty, the hit is final and the
 * bullet is destroyed. Every hit rolls the shared double-power chance, which picks
 * MinusBlood(true) or MinusBlood(false).
 */
using UnityEngine;

public class Bullet_jupian : MonoBehaviour {
    /// <summary>
    /// Movement component that relaunches the bullet toward each new target; every bounce uses it.
    /// </summary>
    public BulletSetMoveBy cSetmoveBy;
    public GameObject objEFX_ShotNomal;
    /// <summary>
    /// Extra effect spawned at the bullet's own position on each hit, but only when
    /// objEFX_ShotNomal is also set.
    /// </summary>
    public GameObject objEfx_Jupian;

    /// <summary>
    /// Starts at 0 for each bullet instance and rises by one on every hit taken while below the
    /// limit.
    /// </summary>
    int nEjectCount;

    /// <summary>
    /// Target written by GetNextEnemy and cleared once the bullet has been sent toward it.
    /// </summary>
    GameObject objNextEnemy;

	void Start () {
	
	}

	void Update () {
	
	}

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag=="enemy")
        {
            bool bDoublePower = false;

            // With a limit of 3, hits made at counts 0, 1 and 2 can bounce, and the fourth hit is
            // always final.
            if (nEjectCount<RunDatas.N_WEAPONEJECTCOUNT)
            {
                // An empty list leaves nobody to bounce to, so the else branch treats the hit as
                // final even below the limit.
                if (RunDatas.LST_ENEMYS.Count>0)
                {
                    // Integer Random.Range excludes its upper bound, so the roll runs from 1 to 99
                    // and a chance of 0 never passes.
                    if (RunDatas.F_WEAPONDOUBLEPOWERCHANCE>=Random.Range(1,100))
                    {
                        bDoublePower = true;

                        if (objEFX_ShotNomal!=null)
                        {
                            GameObject objEfx = Instantiate(objEFX_ShotNomal,
                                collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                                objEFX_ShotNomal.transform.localRotation) as GameObject;

                            // The effect is parented to the hit point so it follows the enemy, and
                            // the zeroed local position pins it onto that point.
                            objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                            objEfx.transform.localPosition = new Vector3(0, 0, 0);

                            Instantiate(objEfx_Jupian, transform.position, objEFX_ShotNomal.transform.localRotation);
                        }

                        collision.gameObject.GetComponent<EnemysBehit>().ShowDoublePowerTextEfx();
                    }
                    else
                    {
                        if (objEFX_ShotNomal!=null)
                        {
                            GameObject objEfx = Instantiate(objEFX_ShotNomal,
                                collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                                objEFX_ShotNomal.transform.localRotation) as GameObject;

                            objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                            objEfx.transform.localPosition = new Vector3(0, 0, 0);

                            Instantiate(objEfx_Jupian, transform.position, objEFX_ShotNomal.transform.localRotation);
                        }
                    }

                    // The enemy's root object (ObjDelParent) is passed because that is what the
                    // LST_ENEMYS entries are compared against, which keeps the enemy just hit out
                    // of the draw.
                    GetNextEnemy(collision.gameObject.GetComponent<EnemysAnmEvent>().ObjDelParent);
                    

                    if (objNextEnemy!=null)
                    {
                        // BulletFly turns the bullet from where it is now toward the next enemy's
                        // shot position and launches it.
                        cSetmoveBy.BulletFly(objNextEnemy.GetComponent<GetShotPos>().objShotPos.transform.position);
                        objNextEnemy = null;
                    }
                    else
                    {
                        // With no other visible enemy, the bullet is sent toward a far point on
                        // the x axis and keeps flying.
                        cSetmoveBy.BulletFly(new Vector3(500, 0, 0));
                    }
                }
                else
                {
                    if (RunDatas.F_WEAPONDOUBLEPOWERCHANCE >= Random.Range(1, 100))
                    {
                        bDoublePower = true;

                        if (objEFX_ShotNomal != null)
                        {
                            GameObject objEfx = Instantiate(objEFX_ShotNomal,
                                collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                                objEFX_ShotNomal.transform.localRotation) as GameObject;

                            objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                            objEfx.transform.localPosition = new Vector3(0, 0, 0);

                            Instantiate(objEfx_Jupian, transform.position, objEFX_ShotNomal.transform.localRotation);
                        }

                        collision.gameObject.GetComponent<EnemysBehit>().ShowDoublePowerTextEfx();
                    }
                    else
                    {
                        if (objEFX_ShotNomal != null)
                        {
                            GameObject objEfx = Instantiate(objEFX_ShotNomal,
                                collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                                objEFX_ShotNomal.transform.localRotation) as GameObject;

                            objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                            objEfx.transform.localPosition = new Vector3(0, 0, 0);

                            Instantiate(objEfx_Jupian, transform.position, objEFX_ShotNomal.transform.localRotation);
                        }
                    }

                    // On this final hit, one more normal effect is left at the bullet's own
                    // position before the bullet is removed.
                    Instantiate(objEFX_ShotNomal, transform.position, objEFX_ShotNomal.transform.localRotation);

                    // Destroy is deferred to the end of the frame, so the count increment and
                    // damage call below still run for this hit.
                    Destroy(gameObject);
                }

                // The count rises even when the list was empty and the bullet is being removed.
                nEjectCount++;

                // Damage is dealt after the relaunch, but it still goes to the collider that
                // raised this call.
                if (bDoublePower)
                {
                    collision.gameObject.GetComponent<EnemysBehit>().MinusBlood(true);
                }
                else
                {
                    collision.gameObject.GetComponent<EnemysBehit>().MinusBlood(false);
                }
            }
            else
            {
                // The limit is reached: effects and damage work as on any other hit, but there is
                // no bounce and the bullet is always destroyed.
                if (RunDatas.F_WEAPONDOUBLEPOWERCHANCE >= Random.Range(1, 100))
                {
                    bDoublePower = true;

                    if (objEFX_ShotNomal != null)
                    {
                        GameObject objEfx = Instantiate(objEFX_ShotNomal,
                            collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                            objEFX_ShotNomal.transform.localRotation) as GameObject;

                        objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                        objEfx.transform.localPosition = new Vector3(0, 0, 0);

                        Instantiate(objEfx_Jupian, transform.position, objEFX_ShotNomal.transform.localRotation);
                    }

                    collision.gameObject.GetComponent<EnemysBehit>().ShowDoublePowerTextEfx();
                }
                else
                {
                    if (objEFX_ShotNomal != null)
                    {
                        GameObject objEfx = Instantiate(objEFX_ShotNomal,
                            collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                            objEFX_ShotNomal.transform.localRotation) as GameObject;

                        objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                        objEfx.transform.localPosition = new Vector3(0, 0, 0);

                        Instantiate(objEfx_Jupian, transform.position, objEFX_ShotNomal.transform.localRotation);
                    }
                }

                if (bDoublePower)
                {
                    collision.gameObject.GetComponent<EnemysBehit>().MinusBlood(true);
                }
                else
                {
                    collision.gameObject.GetComponent<EnemysBehit>().MinusBlood(false);
                }

                Destroy(gameObject);
            }
        }
    }

    /// <summary>
    /// Picks a random enemy other than nowTarget that is visible (bCansee). With 1 or 0 enemies,
    /// or with no other visible enemy, the result is null.
    /// </summary>
    void GetNextEnemy(GameObject nowTarget)
    {
        
        try
        {
            // Each entry must carry GetEnemyBody, whose objEnemyBOdy holds the EnemysBehit with
            // the bCansee flag read here and below.
            if (RunDatas.LST_ENEMYS.Count > 1 && RunDatas.LST_ENEMYS.Exists(o => o != nowTarget && o.GetComponent<GetEnemyBody>().objEnemyBOdy.GetComponent<EnemysBehit>().bCansee))
            {

                // Integer Random.Range excludes its upper bound, so the index always falls inside
                // the list.
                GameObject obj = RunDatas.LST_ENEMYS[Random.Range(0, RunDatas.LST_ENEMYS.Count)];
                if (obj == nowTarget)
                {
                    // The retry recurses until a different, visible enemy is drawn; the check
                    // above makes sure there is one.
                    GetNextEnemy(nowTarget);
                }
                else
                {
                    if (obj.GetComponent<GetEnemyBody>().objEnemyBOdy.GetComponent<EnemysBehit>().bCansee)
                    {
                        objNextEnemy = obj;
                    }
                    else
                    {
                        // The drawn enemy is not visible, so another draw is made.
                        GetNextEnemy(nowTarget);
                    }
                }
            }
            else
            {
                objNextEnemy = null;
            }
        }
        catch (System.Exception)
        {
            // Any exception along the way, such as a missing component, leaves no target, and the
            // caller then sends the bullet toward its far fallback point.
            objNextEnemy = null;
        }
    }
}
