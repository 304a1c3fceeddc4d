/*
 * Fires bullets at the target that a GuyongbingRotate picks. Start repeats RndFire every (100 -
 * RunDatas.F_GUYONGBINGFIRESPEED)/100 seconds, so a speed of 50 gives 0.5, after an int delay of
 * 0, 1 or 2. Each RndFire delays FireWhile by a random 0 to 1.5 s. FireWhile does nothing without
 * a target; otherwise it spawns a bullet at z 0, flashes the light and kicks the object back.
 */
using UnityEngine;

public class GuyongbingFire : MonoBehaviour {
	public GuyongbingRotate cTowerRotate;
	public GameObject objBulletStartPos;
	public GameObject objBullet;
	public GameObject objFireLight;
	
	// Use this for initialization
	void Start () {
		//随机发射
		InvokeRepeating("RndFire",Random.Range(0,3),(100f - RunDatas.F_GUYONGBINGFIRESPEED)/100f);
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void RndFire (){
        Invoke("FireWhile", Random.Range(0f,1.5f));
	}
	
	void FireWhile ()
	{		
		if(cTowerRotate.objTarget!=null)
		{			
				GameObject objCreateBullet;
				
				objCreateBullet = Instantiate(objBullet,
					new Vector3(objBulletStartPos.transform.position.x,
				objBulletStartPos.transform.position.y,0), Quaternion.identity)as GameObject;
				
				objCreateBullet.GetComponent<BulletSetMoveBy>().BulletFly(cTowerRotate.objTarget.GetComponent
					<GetShotPos>().objShotPos.transform.position);
				
				objFireLight.SetActive(true);//发光灯
				// This recoil pose differs from ResetPos only in y, -0.002 against -0.004, and is
				// undone 0.1 s later.
				transform.localPosition =new Vector3(-0.01f,-0.002f,-0.126f);
				
				Invoke("HidFireLight",0.02f);
				Invoke("ResetPos",0.1f);
		}
	}

	void HidFireLight ()
	{
		objFireLight.SetActive(false);
	}

	void ResetPos ()
	{
		transform.localPosition =new Vector3(-0.01f,-0.004f,-0.126f);
	}
}
