/*
 * Turns a bullet about z to face a target point, then moves it 3000 units along its local x axis
 * with iTween.
 */
using UnityEngine;

public class BulletSetMoveBy : MonoBehaviour {
    float angle;
    public float fMoveSpeed;

    public bool bIsRockTowerBullet;

	void Start () {
	
	}

	void Update () {
	
	}

    public void BulletFly(Vector3 vecTarget)
    {
        if (bIsRockTowerBullet)
        {
            vecTarget = new Vector3(vecTarget.x, 
                vecTarget.y - 0.4f,
                vecTarget.z);
        }
        
        // Atan returns -90 to 90 degrees, and the ±90 step plus the final +90 turn that into a
        // full heading. A target up-right at 45 degrees gives 45, then -45, then z = 45; a target
        // straight left gives 0, then 90, then z = 180.
        angle = (180 / Mathf.PI
                      * Mathf.Atan((vecTarget.y - transform.position.y)
                      / (vecTarget.x - transform.position.x)));

        if (transform.position.x - vecTarget.x < 0)
        {
            angle -= 90;
        }
        else
        {
            angle += 90;
        }

        transform.localEulerAngles = new Vector3(0, 0, angle + 90);

        iTween.MoveBy(gameObject, iTween.Hash("x", 3000, "speed", fMoveSpeed));
    }

    public void BulletMoveBy()
    {
        iTween.MoveBy(gameObject, iTween.Hash("x", 3000, "speed", fMoveSpeed));
    }
}
