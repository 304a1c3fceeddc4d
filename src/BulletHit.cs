/*
 * Applies a bullet's hit to anything tagged enemy when the bullet's 2D trigger is entered, and
 * picks one of three routes by flag. Tower and Guyongbing bullets deal one fixed hit through their
 * own damage method, show the normal effect and remove themselves. Other bullets roll separate
 * RunDatas chances for double damage, shot break and knock-back. They apply a slow whenever the
 * slow time is not negative, then deal damage through MinusBlood, doubled when the double-power
 * roll passed. Each effect is spawned at the enemy's objBehitEfxPos and parented to it.
 */
using UnityEngine;

public class BulletHit : MonoBehaviour {
    /// <summary>
    /// Effect shown in place of the normal one when the shot-break roll passes.
    /// </summary>
    public GameObject objEFX_ShotBreak;
    public GameObject objEFX_ShotNomal;
    public bool bTowerBullet;
    public bool bGuyongbingBullet;
    /// <summary>
    /// When true, a hit in the general branch never removes the bullet, so it can pass through
    /// several enemies; tower and Guyongbing bullets ignore this flag.
    /// </summary>
    public bool bNotDel;
	void Start () {
	
	}
	
	void Update () {
	
	}

    public void OnTriggerEnter2D(Collider2D collision)
    {
        // Only the tag is checked: every enemy must carry EnemysBehit, and the general branch also
        // needs EnemysMove.
        if (collision.tag == "enemy")
        {
            if (bTowerBullet)
            {
                // Tower hits skip all chance rolls: one damage call with false, then the bullet is
                // removed.
                collision.gameObject.GetComponent<EnemysBehit>().TowerMinusBlood(false);

                if (objEFX_ShotNomal != null)
                {
                    GameObject objEfx = Instantiate(objEFX_ShotNomal,
                        collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                        objEFX_ShotNomal.transform.localRotation) as GameObject;

                    // Setting the parent keeps the effect's world position, so the local position
                    // is zeroed afterwards to pin it exactly on the hit point while it follows the
                    // moving enemy.
                    objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                    objEfx.transform.localPosition = new Vector3(0, 0, 0);
                }

                Destroy(gameObject);
            }
            else if (bGuyongbingBullet)
            {
                collision.gameObject.GetComponent<EnemysBehit>().GuyongbingMinusBlood(false);

                if (objEFX_ShotNomal != null)
                {
                    GameObject objEfx = Instantiate(objEFX_ShotNomal,
                        collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                        objEFX_ShotNomal.transform.localRotation) as GameObject;

                    objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                    objEfx.transform.localPosition = new Vector3(0, 0, 0);
                }

                Destroy(gameObject);
            }
            else
            {
                // bIsBreak decides below whether the bullet survives, and bIsDoublePower picks the
                // damage call at the end.
                bool bIsBreak = false;
                bool bIsDoublePower = false;

                // Integer Random.Range excludes its upper bound, so the roll is 1 to 99. A chance
                // of 30 passes on 30 of 99 rolls, 0 never passes and 99 or more always passes.
                if (RunDatas.F_WEAPONDOUBLEPOWERCHANCE>=Random.Range(1,100))
                {
                    if (objEFX_ShotNomal!=null)
                    {
                        GameObject objEfx = Instantiate(objEFX_ShotNomal,
                            collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                            objEFX_ShotNomal.transform.localRotation) as GameObject;

                        objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                        objEfx.transform.localPosition = new Vector3(0, 0, 0);
                    }
                    
                    collision.gameObject.GetComponent<EnemysBehit>().ShowDoublePowerTextEfx();

                    bIsDoublePower = true;
                }

                // This roll does not depend on the double-power roll, so when both pass two
                // effects are attached to the enemy. When this roll fails, the normal effect is
                // shown instead.
                if (RunDatas.F_WEAPONSHOTBREAKCHANCE >= Random.Range(1, 100))
                {
                    if (objEFX_ShotBreak != null)
                    {
                        GameObject objEfx = Instantiate(objEFX_ShotBreak,
                            collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform.position,
                            objEFX_ShotBreak.transform.localRotation) as GameObject;

                        objEfx.transform.parent = collision.gameObject.GetComponent<EnemysBehit>().objBehitEfxPos.transform;
                        objEfx.transform.localPosition = new Vector3(0, 0, 0);
                    }

                    collision.gameObject.GetComponent<EnemysBehit>().ShowShotbreakTextEfx();

                    bIsBreak = true;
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
                    }
                }


                // The knock-back duration is written before the flag on EnemysMove is raised.
                if (RunDatas.F_WEAPONHITBACKCHANCE >= Random.Range(1, 100))
                {
                    collision.gameObject.GetComponent<EnemysBehit>().ShowShotMovebackTextEfx();

                    collision.gameObject.GetComponent<EnemysMove>().fMoveBackTime = RunDatas.F_WEAPONHITBACKCHANCETIME;
                    collision.gameObject.GetComponent<EnemysMove>().bHitMoveBackChance = true;
                }

                // The test also passes at zero, so the slow applies whenever the value is not
                // negative. The stored time is divided by 20, so 40 gives a slow time of 2.0,
                // always with a speed factor of 0.2.
                if (RunDatas.F_WEAPONSLOWTIME >= 0)
                {
                    collision.gameObject.GetComponent<EnemysBehit>().ShowSlowtimeTextEfx();

                    collision.gameObject.GetComponent<EnemysMove>().fMoveSlowTime = RunDatas.F_WEAPONSLOWTIME / 20.0f;
                    collision.gameObject.GetComponent<EnemysMove>().fMoveSlowSpeed = 0.2f;
                    collision.gameObject.GetComponent<EnemysMove>().MoveSlow();
                }

                // The bullet survives this hit if bNotDel is set or the shot broke through.
                if (bNotDel==false)
                {
                    if (bIsBreak==false)
                    {
                        Destroy(gameObject);
                    }
                }

                // Damage comes after Destroy, and Unity defers Destroy to the end of the frame, so
                // this call still runs.
                if (bIsDoublePower)
                {
                    collision.gameObject.GetComponent<EnemysBehit>().MinusBlood(true);
                }
                else
                {
                    collision.gameObject.GetComponent<EnemysBehit>().MinusBlood(false);
                }
            }
        }
    }
}
