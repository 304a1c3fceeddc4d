/*
 * Turns the weapon's z angle toward the pointer when WeaponFire calls RoateWeapon each shot,
 * keeping the x and y angles read in Start. The sine term bends the result by up to 9.3 degrees,
 * varying with twice the aim angle.
 */
using UnityEngine;

public class WeaponRotate : MonoBehaviour {

float angle;
Vector3 vecMousePos;
float fOldAnglesX,fOldAnglesY;

	void Start () {

		fOldAnglesX = transform.localEulerAngles.x;
		fOldAnglesY = transform.localEulerAngles.y;

		}
	
	// Update is called once per frame

	void Update () {

		if(!UICamera.Raycast(Input.mousePosition)){

		}
		
		
		}


	public void RoateWeapon () {
		
		
		vecMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);



		angle = Mathf.Rad2Deg *Mathf.Atan((vecMousePos.y - transform.position.y)/(vecMousePos.x - transform.position.x));
		
		if(transform.position.x - vecMousePos.x < 0){
			
			angle = angle - 270;
			
			
		} else {
			
			angle = angle + 270;
			
		}



	
		

transform.localEulerAngles =new Vector3( fOldAnglesX,fOldAnglesY, -angle - (Mathf.Sin(-angle *2*3.1415926f/180)*9.3f));

		}

}
