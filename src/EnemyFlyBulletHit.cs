/*
 * Handles a flying enemy bullet reaching the wall. It shows an effect and notifies the shooter
 * when a "DianwangDead"-tagged object exists. It then records the bullet's fire power in the
 * shared wall-damage list and destroys the bullet.
 */
using UnityEngine;

public class EnemyFlyBulletHit : MonoBehaviour {
    public GameObject objShowEfx;
    /// <summary>
    /// Set by EnemyFlyBullet when the bullet is fired; fFirePower is copied from the shooter's
    /// EnemysDatas at the same time.
    /// </summary>
    public EnemysBehit cEnemyBehit;
    public float fFirePower;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D collision) {
        if (collision.tag == "wall") {
            if (objShowEfx) {
                Instantiate(objShowEfx, transform.position, Quaternion.identity);
            }

            if(GameObject.FindGameObjectWithTag("DianwangDead")!=null)
            {
                cEnemyBehit.HitToDianwangNoBehit();
            }
            
            RunDatas.LST_F_ENEMYHITWALLPOWER.Add(fFirePower);
            Destroy(gameObject);
        }
    }
}
