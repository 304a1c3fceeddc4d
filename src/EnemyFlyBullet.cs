/*
 * Fires an enemy projectile. AnmShotFlyBullet instantiates objBullet at objStartPos and hands it
 * this enemy's fire power and EnemysBehit. It then moves the bullet with iTween, either straight
 * left or along an arc ending at x = -4.5 at the start height.
 */
using UnityEngine;

public class EnemyFlyBullet : MonoBehaviour {
    public GameObject objBullet;
    public GameObject objStartPos;
    public bool bIsLine;
    public float fSpeed;
    GameObject objT;
    /// <summary>
    /// Waypoint buffer shared by all curved shots and overwritten on each one.
    /// </summary>
    Vector3[] paths=new Vector3[5];
	// Use this for initialization
	void Start () {
	
	}

    //曲线发射
    public void AnmShotFlyBullet() {
        if (bIsLine) {
            objT = Instantiate(objBullet, objStartPos.transform.position, Quaternion.identity) as GameObject;
            objT.GetComponent<EnemyFlyBulletHit>().fFirePower = GetComponent<EnemysDatas>().fBaseFirePower;
            objT.GetComponent<EnemyFlyBulletHit>().cEnemyBehit = GetComponent<EnemysBehit>();
            // Straight shot: tweens only x toward -200 at speed 20, keeping the start height.
            iTween.MoveTo(objT, iTween.Hash("x", -200, "speed", 20, "easetype", iTween.EaseType.linear));
        } else {
            objT = Instantiate(objBullet, objStartPos.transform.position, Quaternion.identity) as GameObject;
            objT.GetComponent<EnemyFlyBulletHit>().fFirePower = GetComponent<EnemysDatas>().fBaseFirePower;
            objT.GetComponent<EnemyFlyBulletHit>().cEnemyBehit = GetComponent<EnemysBehit>();
            Vector3 tarVec3 = new Vector3(-4.5f, objStartPos.transform.position.y, 0);
            // Arc waypoints split the horizontal distance into quarters and rise 1, 1.5 and 1
            // above the target height. Example: start x 5.5 gives distance 10, so x runs 5.5, 3,
            // 0.5, -2, -4.5.
            float dis = Vector3.Distance(new Vector3(objStartPos.transform.position.x,0,0), new Vector3(tarVec3.x, 0, 0)) / 4;
            float dis2 = Vector3.Distance(new Vector3(objStartPos.transform.position.x, 0, 0), new Vector3(tarVec3.x, 0, 0)) / 2;
            paths[0] = objStartPos.transform.position;
            paths[1] = new Vector3(objStartPos.transform.position.x - dis, tarVec3.y+1, 0);
            paths[2] = new Vector3(objStartPos.transform.position.x - dis2, tarVec3.y + 1.5f, 0);
            paths[3] = new Vector3(objStartPos.transform.position.x - dis*3, tarVec3.y + 1, 0);
            paths[4] = new Vector3(tarVec3.x, tarVec3.y, 0);
            // An fSpeed of 0 falls back to 20. On completion iTween calls CreateBoomEfx by name on
            // the bullet.
            if (fSpeed != 0) {
                iTween.MoveTo(objT, iTween.Hash("path", paths, "movetopath", true, "orienttopath", false, "speed", fSpeed, "oncomplete", "CreateBoomEfx", "easetype", iTween.EaseType.linear));
            } else {
                iTween.MoveTo(objT, iTween.Hash("path", paths, "movetopath", true, "orienttopath", false, "speed", 20, "oncomplete", "CreateBoomEfx", "easetype", iTween.EaseType.linear));
            }
        }

    }
    
}
