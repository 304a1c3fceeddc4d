/*
 * Fires at the target that a TowerRotate picks. Start repeats RndFire every (100 -
 * RunDatas.F_TOWERFIRESPEED)/100 + 4 seconds, so 50 gives 4.5, after an int delay of 0, 1 or 2.
 * Rockets get both the BulletFly animation and a Bullet_SetMoveToPos move to the target's shot
 * point at z 0, with explosion on collision. Other bullets only get BulletFly.
 */
using UnityEngine;

public class TowerFire : MonoBehaviour {
	/// <summary>
	/// 炮塔数据脚本
	/// </summary>
	public TowerDatas cTowerDatas;
	/// <summary>
	/// 炮塔数据炮塔的旋转脚本
	/// </summary>
	public TowerRotate cTowerRotate;
	
	/// <summary>
	/// 炮塔的发射入口
	/// </summary>
	public GameObject objBulletStartPos;
	/// <summary>
	/// 子弹的预制体
	/// </summary>
	public GameObject objBullet;	
	/// <summary>
	/// 设定是否为火箭炮
	/// </summary>
	public bool bIsRocket;

	// Use this for initialization
	void Start () {
		//随机发射
		InvokeRepeating("RndFire",Random.Range(0,3),(100f - RunDatas.F_TOWERFIRESPEED)/100f + 4);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void RndFire (){
        // This is the float Random.Range, so each shot lands at a random moment up to 2 s into the
        // period.
        Invoke("FireWhile", Random.Range(0f,2f));
	}
	
	void FireWhile ()
	{		
		// objTarget is refreshed each frame by TowerRotate; with no target this tick is dropped,
		// not queued.
		if(cTowerRotate.objTarget!=null)
		{
			//是火箭就直接发射一枚,子弹会自动抛物线,碰撞后再爆炸
			if(bIsRocket)
			{
				GameObject objCreateBullet;
				
				objCreateBullet = Instantiate(objBullet,
					new Vector3(objBulletStartPos.transform.position.x,
				objBulletStartPos.transform.position.y,0), Quaternion.identity)as GameObject;
				//动画
				objCreateBullet.GetComponent<BulletSetMoveBy>().BulletFly(cTowerRotate.objTarget.GetComponent
					<GetShotPos>().objShotPos.transform.position);

				//移动
				objCreateBullet.GetComponent<Bullet_SetMoveToPos>().SetBulletToPos( new Vector3(
					cTowerRotate.objTarget.GetComponent<GetShotPos>().objShotPos.transform.position.x,
					cTowerRotate.objTarget.GetComponent<GetShotPos>().objShotPos.transform.position.y,
					0));
				// Only the rocket branch turns on explosion on collision.
				objCreateBullet.GetComponent<Bullet_SetMoveToPos>().SetColBoom(true);
			}
			else
			{
				GameObject objCreateBullet;
				objCreateBullet = Instantiate(objBullet,
					new Vector3(objBulletStartPos.transform.position.x,
				objBulletStartPos.transform.position.y,0), Quaternion.identity)as GameObject;
				
				objCreateBullet.GetComponent<BulletSetMoveBy>().BulletFly(cTowerRotate.objTarget.GetComponent
					<GetShotPos>().objShotPos.transform.position);
			}
		}
		return;
	}
}
