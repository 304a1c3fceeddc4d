/*
 * Aims this object at the nearest enemy every frame. Update scans RunDatas.LST_ENEMYS, keeps the
 * closest one in the public objTarget, which GuyongbingFire reads, and turns the object about z.
 */
using UnityEngine;

public class GuyongbingRotate : MonoBehaviour {
	public GameObject objGunParent;
	public GameObject objTarget;				
	public bool bIsRockTower;		
	
	private float angle;			
	private float foffangleDT;		
	private float fToEnemyDistance;	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(RunDatas.LST_ENEMYS.Count != 0)
		{
			//先找出离炮塔最近的敌兵
			fToEnemyDistance = Vector3.Distance(transform.position,RunDatas.LST_ENEMYS[0].transform.position);
			// The first enemy is the seed, and only a strictly closer enemy replaces it, so ties
			// keep the earlier entry.
			objTarget = RunDatas.LST_ENEMYS[0];
			for(int i=0;i<RunDatas.LST_ENEMYS.Count; i++)
			{
				if(fToEnemyDistance > Vector3.Distance(transform.position,RunDatas.LST_ENEMYS[i].transform.position))
				{
					fToEnemyDistance = Vector3.Distance(transform.position,RunDatas.LST_ENEMYS[i].transform.position);
					objTarget = RunDatas.LST_ENEMYS[i];
				}
			}
			
			//如果获得到了攻击目标,就旋转攻击
			if(objTarget != null)
			{
				//如果是火箭塔,不使用射击点坐标,而使用敌兵的身体坐标
				if(bIsRockTower)
				{
					// 57.29578 converts radians to degrees. The two 0.5 offsets cancel, so this is
					// the slope from the gun to the enemy body.
					angle = 57.29578F * Mathf.Atan(
					(objTarget.GetComponent<GetEnemyBody>().objEnemyBOdy.transform.position.y - 0.5f - 
					(objGunParent.transform.position.y - 0.5f)) 
					/ (objTarget.GetComponent<GetEnemyBody>().objEnemyBOdy.transform.position.x - objGunParent.transform.position.x));
				}
				else
				{
					angle = 57.29578F * Mathf.Atan(
					(objTarget.GetComponent<GetShotPos>().objShotPos.transform.position.y - 
					objGunParent.transform.position.y) 
					/ (objTarget.GetComponent<GetShotPos>().objShotPos.transform.position.x - 
					objGunParent.transform.position.x));
				}
	            // Atan only spans -90 to 90, so the target's side picks the half. For example, a
	            // target level and to the right gives 0, then -90, so z = 90 + 115 = 205.
	            if (objGunParent.transform.position.x - objTarget.transform.position.x < 0)
	            {
	                angle -= 90;
	            }
	            else
	            {
	                angle += 90;
	            }
	            
	            
	     		//炮塔旋转
	            transform.localEulerAngles = new Vector3(0, 0, -angle+115);			
			}
		}
	}		
}
