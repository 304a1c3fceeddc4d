/*
 * Reacts to enemy contact for a particle bullet: it spawns a hit effect at the enemy's shot
 * position and rolls the knock-back chance, but deals no damage and never removes itself.
 */
using UnityEngine;

public class BulletParticleHit : MonoBehaviour {
    public GameObject objEFX_ShotNomal;

	void Start () {
	
	}

	void Update () {
	
	}

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag=="enemy")
        {
            // The position comes from the enemy's root object through GetShotPos, and the effect
            // is not parented, so it stays where it spawned.
            Instantiate(objEFX_ShotNomal,
                collision.gameObject.GetComponent<EnemysAnmEvent>().ObjDelParent.GetComponent<GetShotPos>().objShotPos.transform.position,
                objEFX_ShotNomal.transform.localRotation);

            if (RunDatas.F_WEAPONHITBACKCHANCE >= Random.Range(1, 100))
            {
                collision.gameObject.GetComponent<EnemysMove>().fMoveBackTime = RunDatas.F_WEAPONHITBACKCHANCETIME;
                collision.gameObject.GetComponent<EnemysMove>().bHitMoveBackChance = true;
            }
        } 
    }
}
