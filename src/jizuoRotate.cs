/*
 * Turns the base toward the pointer when WeaponFire calls RotateJizuo each shot, fixing x at 270
 * and y at 90. The sine term adds a correction of up to 9.3 degrees that varies with twice the aim
 * angle.
 */
using UnityEngine;

public class jizuoRotate : MonoBehaviour {

float angle;
	Vector3 vecMousePos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void	RotateJizuo () {
	
	
	
	vecMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition); 
	
	
	angle = Mathf.Rad2Deg *Mathf.Atan((vecMousePos.y - transform.position.y)/(vecMousePos.x - transform.position.x));
	if(transform.position.x - vecMousePos.x < 0){
		
		angle = angle - 90;
		
		
	} else {
		
		angle = angle + 90;
		
	}
	

	transform.localEulerAngles =new Vector3(270, 90, (-angle- 90 + (Mathf.Sin(angle *2*3.1415926f/180)*9.3f)));
	
	}




}
