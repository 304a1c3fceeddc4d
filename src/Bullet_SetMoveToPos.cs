/*
 * Watches a bullet that other code moves: once it is within 0.3 units of the point given to
 * SetBulletToPos, it spawns an effect and removes itself. After SetColBoom(true) it also bursts on
 * its first enemy contact.
 */
using UnityEngine;

public class Bullet_SetMoveToPos : MonoBehaviour {
    public GameObject objEFX_ShotNomal;
    public GameObject objHitEfx;

    private Vector3 vecEndPos;
    private bool bIsFly;
    private bool bIsColBoom;

	void Start () {
	
	}

	void Update () {
        // Nothing happens here until SetBulletToPos has been called.
        if (bIsFly)
        {
            if (Vector3.Distance(transform.position, vecEndPos) <= 0.3f)
            {
                Instantiate(objEFX_ShotNomal, transform.position, Quaternion.identity);
                Destroy(gameObject);
            }
        }
    }

    public void SetBulletToPos(Vector3 vecTarget)
    {
        vecEndPos = vecTarget;

        bIsFly = true;
    }

    public void SetColBoom(bool isColBoom)
    {
        bIsColBoom = isColBoom;
    }

    public void OnTriggerEnter2D(Collider2D collision)
    {
        if (bIsColBoom)
        {
            if (collision.tag=="enemy")
            {
                Instantiate(objHitEfx, transform.position, Quaternion.identity);
                Destroy(gameObject);
            }
        }
    }
}
