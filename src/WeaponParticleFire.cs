/*
 * While the left mouse button is held, lengthens the particle lifetime to 1 and, after
 * fWaitFireTime, repeatedly enables the bullet's BoxCollider2D for 0.2 seconds every
 * fRepeatFireTime. Releasing shortens the lifetime to 0.1 and cancels the repeat.
 */
using UnityEngine;

public class WeaponParticleFire : MonoBehaviour {

	public	WeaponDatas cWeapondata;
	public	GameObject objBullet;
	public GameObject objBulletParticle;
	public	float		fRepeatFireTime;
	public	float		fWaitFireTime;
	bool fire;

	void Start () {
		fire = false;
		}
	

	void Update () {
		if(Input.GetMouseButton(0))
			{
				if(fire == false)
				{
				fire = true;
				objBulletParticle.GetComponent<ParticleSystem>().startLifetime = 1f;
					InvokeRepeating("Fire",fWaitFireTime,fRepeatFireTime);
				}

			} else {
			objBulletParticle.GetComponent<ParticleSystem>().startLifetime = 0.1f;
				fire = false;
				CancelInvoke("Fire");
			}
	}

	void Fire () {

				objBullet.GetComponent<BoxCollider2D>().enabled = true;
				Invoke("DisableFire",0.2f);



		}

		void DisableFire () {
				objBullet.GetComponent<BoxCollider2D>().enabled = false;
	
		}
}
