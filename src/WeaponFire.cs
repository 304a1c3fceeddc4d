/*
 * Fires the current weapon automatically while a touch is held and the pointer is not over an NGUI
 * widget. Update starts a repeating FireWhile invoke at the rate RunDatas.F_WEAPONFIRESPEED, and
 * stops it when touches end or the pointer is over the UI; ChangeWeapon and OnDisable also cancel
 * it. Each FireWhile tick checks the reload and ammo state kept in static RunDatas fields, flashes
 * the muzzle light and turns the base and weapon toward the pointer. It then spends ammo, updates
 * the reload slider, saves remaining ammo for some weapons and spawns bullets in one of four
 * patterns.
 */
using UnityEngine;

public class WeaponFire : MonoBehaviour {

		public WeaponDatas cWeapondata;
		public GameObject	 objBulletStartPos;
		public GameObject objBullet;
		public GameObject objFireLight;
		public GameObject objShowInfo;
		public	float fShowFireLightTime;
		/// <summary>
		/// Guard that keeps InvokeRepeating from being registered more than once; it is cleared
		/// whenever firing stops, which lets the next touch restart the repeat.
		/// </summary>
		bool fire;
		public bool		 bIsBulletMoveTOPos;
		public bool		 bIsJiguangBulletNum;
		public bool		 bIsBulletNum;
		public	GameObject objDankeEfx;
		public	bool		 bIsDankeEfx;
		/// <summary>
		/// Found by tag in Start; FireWhile rotates it toward the pointer on every tick.
		/// </summary>
		GameObject objJizuo;
		/// <summary>
		/// Time.time of the last FireWhile tick. Update will not restart firing until
		/// F_WEAPONFIRESPEED seconds have passed since then, so lifting and touching again cannot
		/// fire faster than the set rate.
		/// </summary>
		float fTimeCount;

		bool bSirayUI;
		void Start () {
				objJizuo = GameObject.FindGameObjectWithTag("jizuoBody");
				fire = false;
		}
		/// <summary>
		/// Zeroing the timestamp normally lets the first touch after enabling fire at once, since
		/// Time.time minus 0 is already past the fire interval.
		/// </summary>
		public void OnEnable(){

			fTimeCount = 0f;
			fire=false;
		}
		public void OnDisable(){
			CancelInvoke("FireWhile");
		}
		void Update () {


		// While this flag is set, Update returns before both its start and stop branches, so a
		// FireWhile repeat that is already running keeps going.
		if(RunDatas.B_ISKILL){

			return;
		}
				// The pointer position is tested against the UI camera; any hit on a widget stops
				// firing so UI taps do not shoot.
				if(!UICamera.Raycast(Input.mousePosition)){



						// Only touches start firing here; a mouse button without a touch falls to
						// the else branch and cancels the repeat.
						if (Input.touchCount > 0 ){

						if(Time.time - fTimeCount >= RunDatas.F_WEAPONFIRESPEED){
									if (fire == false) {
									fire = true;
										// Zero delay makes the first shot immediate. The repeat
										// interval is fixed when this call is made, so a later
										// change to F_WEAPONFIRESPEED applies only after firing is
										// cancelled and restarted.
										InvokeRepeating ("FireWhile", 0f, RunDatas.F_WEAPONFIRESPEED);
									}

						}



	

					


						} else {

								fire = false;
								CancelInvoke ("FireWhile");
						}
				} else {

						fire = false;
						CancelInvoke ("FireWhile");
				}
		}
	/// <summary>
	/// Cancels the repeat but leaves fire set to true, so Update will not start it again until
	/// every touch is released and fire is cleared.
	/// </summary>
	public	void ChangeWeapon(){
			CancelInvoke ("FireWhile");
		}
		void FireWhile(){
		// The timestamp is taken before the early returns, so ticks blocked by reload or empty
		// ammo still count toward the rate gate in Update.
		fTimeCount = (float)Time.time;


			// No shot is made while either special weapon slot is reloading; these flags are set
			// further down when the magazine runs out.
			if(RunDatas.B_SPWEAPON1RELOAD || RunDatas.B_SPWEAPON2RELOAD){
				return;
			}


			// With no ammo left, each tick adds another notice widget under the UI root for as
			// long as the touch is held.
			if(RunDatas.F_WEAPONNOWAMMO == 0){
				objShowInfo.GetComponent<UIShowInfo>().strInfo = "Ammunition shortage！";
				NGUITools.AddChild(UIGetRoot.objUIRoot,objShowInfo);
				return;
			}

			// An empty magazine with reserve ammo left means a reload is pending, so the tick is
			// skipped.
			if(RunDatas.F_WEAPONRELOADAMMO <= 0 && RunDatas.F_WEAPONAMMO >0){
				return;
				}

						if(objFireLight !=null){
						Invoke ("ShowFireLight", 0.0f);
						}

			if(bIsDankeEfx){

			Instantiate(objDankeEfx, RunDatas.OBJ_DANKEEFXPOS.transform.position, Quaternion.identity);

			}
		
				// Both the base and the weapon are turned toward the current pointer position
				// before any bullet is spawned.
				objJizuo.GetComponent<jizuoRotate>().RotateJizuo();
				gameObject.GetComponent<WeaponRotate>().RoateWeapon();

		if(RunDatas.F_WEAPONNOWAMMO > 0 ){
				
			RunDatas.F_WEAPONNOWAMMO -=1;

			// The magazine count stops at 0 and is copied back to the stored count of slot 1 or 2,
			// so switching slots keeps each magazine.
			if(RunDatas.F_WEAPONRELOADAMMO > 0){
				
				RunDatas.F_WEAPONRELOADAMMO-=1;
			
			}
			if(RunDatas.N_NOWSPWEAPONINDEX == 1){
				
				RunDatas.N_SPWEAPON1REALODAMMO = RunDatas.F_WEAPONRELOADAMMO;
			}

			if(RunDatas.N_NOWSPWEAPONINDEX == 2){
				
				RunDatas.N_SPWEAPON2REALODAMMO = RunDatas.F_WEAPONRELOADAMMO;
			}
			
			
			// When total ammo is below magazine capacity the slider shows total ammo against
			// capacity; otherwise it shows the magazine, for example 12 of 30 gives 0.4.
			if(RunDatas.F_WEAPONNOWAMMO< RunDatas.N_SPWEAPONRELOADMAXAMMO){
				
				
				SetReloadAmmoUI (RunDatas.F_WEAPONNOWAMMO/RunDatas.N_SPWEAPONRELOADMAXAMMO);
			} else {
				
				SetReloadAmmoUI(RunDatas.F_WEAPONRELOADAMMO/(float)RunDatas.N_SPWEAPONRELOADMAXAMMO);
			}
			
			
			
		

			// On an empty magazine the reload flag for the current slot is raised once and the
			// reload UI is told to start; that flag then blocks ticks at the top of FireWhile.
			if(RunDatas.F_WEAPONRELOADAMMO <= 0){
				
				if(RunDatas.N_NOWSPWEAPONINDEX == 1) {
					if(RunDatas.B_SPWEAPON1RELOAD == false){
						RunDatas.B_SPWEAPON1RELOAD = true;
						GameObject.FindGameObjectWithTag("WeaponReloadUI").GetComponent<UIWeaponReloadAmmo>().Reload();
					}


				}
				
				
				if(RunDatas.N_NOWSPWEAPONINDEX == 2) {
					if(RunDatas.B_SPWEAPON2RELOAD == false){
						RunDatas.B_SPWEAPON2RELOAD = true;
						GameObject.FindGameObjectWithTag("WeaponReloadUI").GetComponent<UIWeaponReloadAmmo>().Reload();
					
					}
				}
			}

	


			// Instantiated copies carry a "(Clone)" suffix, so the current weapon is matched by
			// its converted name plus that suffix; each listed weapon saves its remaining ammo
			// under its own key, and others are not saved.
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Sniper rifle")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Cold Gun")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_COOL_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Rocket Launcher")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_ROCK_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Gattling")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_JIATELIN_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Sawblade Gun")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_JUPIAN_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Soundwave Gun")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_SHENGBO_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Shotgun")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}
			if ( RunDatas.OBJ_NOWWEAPON.name == PinyinHelper.GetPinyin("Laser Gun")+"(Clone)"){
				AntiDataManager.SaveIntData("WD_JIGUANG_AMMONOW",(int)RunDatas.F_WEAPONNOWAMMO);
			}


			RunDatas.B_LOADAMMO = true;

			}


			// Spawn patterns, in order of priority: a bullet sent to the pointer position, a
			// spread fan, a laser fan, or a single bullet flying at the pointer.
			if(bIsBulletMoveTOPos){


			GameObject obj;
			obj =(GameObject) Instantiate(objBullet,new Vector3(objBulletStartPos.transform.position.x,objBulletStartPos.transform.position.y,0),objBullet.transform.localRotation);
			obj.GetComponent<BulletSetMoveBy>().BulletFly(Camera.main.ScreenToWorldPoint(Input.mousePosition));
			// The target is the pointer's world point with z flattened to 0, matching the z of the
			// spawn position.
			obj.GetComponent<Bullet_SetMoveToPos>().SetBulletToPos(new Vector3(Camera.main.ScreenToWorldPoint(Input.mousePosition).x,Camera.main.ScreenToWorldPoint(Input.mousePosition).y,0));
			} else {

				if(bIsBulletNum){

					float y = 0.67f;

					// Spawns N_WEAPONBULLETNUM bullets, counting from 1 so that i picks the fan
					// slot below.
					for(int i = 1; i<= RunDatas.N_WEAPONBULLETNUM; i++){
						
						GameObject obj;
						obj =(GameObject) Instantiate(objBullet,new Vector3(objBulletStartPos.transform.position.x,objBulletStartPos.transform.position.y,0),objBullet.transform.localRotation);

						Vector3 posMouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);

						//子弹结束坐标与枪的偏移角度
						float f = Mathf.Rad2Deg *Mathf.Atan((posMouse.y - transform.position.y)/(posMouse.x - transform.position.x));
						// Atan only spans -90 to 90 degrees, so the side test adds or subtracts 90
						// to cover the full circle. Example: pointer level and to the right gives
						// atan 0, then f = -90, and the final z of f+90 is 0.
						if(transform.position.x - posMouse.x < 0){
							
							f = f - 90;
							
							
						} else {
							
							f = f + 90;
							
						}


						// Even counts fan symmetrically at ±2.5 and ±7.5 degrees, odd counts at 0,
						// ±5 and ±10; a 5th bullet in the even fan sits at +12.5. Bullets past the
						// 5th keep the prefab rotation. Example: 3 bullets get f+90, f+95 and
						// f+85.
						if(RunDatas.N_WEAPONBULLETNUM % 2 == 0){

							switch(i){
							case 1:
								obj.transform.localEulerAngles = new Vector3(0,0,f+2.5f+90);
								break;
							case 2:
								obj.transform.localEulerAngles = new Vector3(0,0,f-2.5f+90);
								break;
							case 3:
								obj.transform.localEulerAngles = new Vector3(0,0,f+7.5f+90);
								break;
							case 4:
								obj.transform.localEulerAngles = new Vector3(0,0,f-7.5f+90);
								break;
							case 5:
								obj.transform.localEulerAngles = new Vector3(0,0,f+12.5f+90);
								break;
							}


						} else {

							switch(i){
							case 1:
								obj.transform.localEulerAngles = new Vector3(0,0,f+90);
								break;
							case 2:
								obj.transform.localEulerAngles = new Vector3(0,0,f+5+90);
								break;
							case 3:
								obj.transform.localEulerAngles = new Vector3(0,0,f-5+90);
								break;
							case 4:
								obj.transform.localEulerAngles = new Vector3(0,0,f+10+90);
								break;
							case 5:
								obj.transform.localEulerAngles = new Vector3(0,0,f-10+90);
								break;
							}


						}
						// Each bullet is launched only after its fan rotation has been applied.
						obj.GetComponent<BulletSetMoveBy>().BulletMoveBy();


					}




				} else if(bIsJiguangBulletNum){

					// The laser fan only angles counts 2 (±2.5) and 3 (0, ±5); a count of 1 or
					// above 3 keeps the prefab rotation, and a count of 0 or less falls to a
					// single bullet aimed at the pointer.
					if(RunDatas.N_WEAPONBULLETNUM >0){

					float y = 0.67f;
					
					for(int i = 1; i<= RunDatas.N_WEAPONBULLETNUM; i++){
						
						GameObject obj;
						obj =(GameObject) Instantiate(objBullet,new Vector3(objBulletStartPos.transform.position.x,objBulletStartPos.transform.position.y,0),objBullet.transform.localRotation);
						
						Vector3 posMouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
						//子弹结束坐标与枪的偏移角度
						float f = Mathf.Rad2Deg *Mathf.Atan((posMouse.y - transform.position.y)/(posMouse.x - transform.position.x));
						if(transform.position.x - posMouse.x < 0){
							
							f = f - 90;
							
							
						} else {
							
							f = f + 90;
							
						}
						
						
					if(RunDatas.N_WEAPONBULLETNUM == 2){
					
					switch(i){
						case 1:
							obj.transform.localEulerAngles = new Vector3(0,0,f+2.5f+90);
							break;
						case 2:
							obj.transform.localEulerAngles = new Vector3(0,0,f-2.5f+90);
							break;
						}
					} else if(RunDatas.N_WEAPONBULLETNUM == 3){

					switch(i){
						case 1:
							obj.transform.localEulerAngles = new Vector3(0,0,f+90);
							break;
						case 2:
							obj.transform.localEulerAngles = new Vector3(0,0,f+5+90);
							break;
						case 3:
							obj.transform.localEulerAngles = new Vector3(0,0,f-5+90);
							break;

						}


					}

						obj.GetComponent<BulletSetMoveBy>().BulletMoveBy();
						
						
					}
					} else {


						GameObject obj;
						obj =(GameObject) Instantiate(objBullet,new Vector3(objBulletStartPos.transform.position.x,objBulletStartPos.transform.position.y,0),objBullet.transform.localRotation);
						obj.GetComponent<BulletSetMoveBy>().BulletFly(Camera.main.ScreenToWorldPoint(Input.mousePosition));

					}





			} else {

			GameObject obj;
			obj =(GameObject) Instantiate(objBullet,new Vector3(objBulletStartPos.transform.position.x,objBulletStartPos.transform.position.y,0),objBullet.transform.localRotation);
			obj.GetComponent<BulletSetMoveBy>().BulletFly(Camera.main.ScreenToWorldPoint(Input.mousePosition));
			
			}


			}


	
		}

		

		/// <summary>
		/// The flash is shown on the tick and hidden again after fShowFireLightTime seconds.
		/// </summary>
		void ShowFireLight(){
		objFireLight.SetActive(true);
		Invoke ("HidFireLight", fShowFireLightTime);
		}

		void HidFireLight(){

				objFireLight.SetActive(false);

		}

		/// <summary>
		/// Looks up the reload UI by tag on each call, sets its slider value, then asks it to
		/// refresh its display.
		/// </summary>
		void SetReloadAmmoUI(float fvalue){
		

 		GameObject.FindGameObjectWithTag("WeaponReloadUI").GetComponent<UISlider>().value = fvalue;
 		GameObject.FindGameObjectWithTag("WeaponReloadUI").GetComponent<UIWeaponReloadAmmo>().ShowReloadAmmo();

		}

}
