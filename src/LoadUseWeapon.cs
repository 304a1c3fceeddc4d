/*
 * Reads the three equipped weapon codes from AntiDataManager at scene start and turns each into a
 * weapon instance under objBG, handing it to the matching UI slot's UIFightUILoadWeapon. The
 * normal slot's instance is made active and published as RunDatas.OBJ_NOWWEAPON. Each special slot
 * gets an inactive instance that its UI slot activates when clicked. A code is matched against
 * PinyinHelper.GetPinyin of a fixed label per template: three templates serve the normal slot and
 * eight are shared by both special slots.
 */
using UnityEngine;

public class LoadUseWeapon : MonoBehaviour {

	//武器列表
	public GameObject objShouNu;
	public GameObject objShouQiang;
	public GameObject objZidongbuqiang;
	public GameObject objJuji;
	public GameObject objSandan;
	public GameObject objJiatelin;
	public GameObject objShengbo;
	public GameObject objJupian;
	public GameObject objDaodan;
	public GameObject objLengdong;
	public GameObject objJiGuang;

	//当前使用的武器代码
	private string strNomalWeapon;
	private string strSpWeapon1;
	private string strSpWeapon2;

	//UI武器载入栏
	public GameObject objUINomalWeapon;
	/// <summary>
	/// Each of these slot objects must carry a UIFightUILoadWeapon, whose objThisWeapon receives
	/// the clone. A slot whose code matches no branch keeps whatever reference it already had, and
	/// OnClick treats a null one as locked.
	/// </summary>
	public GameObject objUISpWeapon1;
	public GameObject objUISpWeapon2;
	//角色武器生成点
	public GameObject objBG;

	// Use this for initialization
	void Start ()
	{
		//常规武器初始化
		strNomalWeapon = AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON");

		//判断武器类型，并生成武器
		if(strNomalWeapon == PinyinHelper.GetPinyin("Crossbow"))
		{
			// Renaming the template before cloning makes Unity name the clone after the code
			// followed by (Clone). The template keeps the new name afterwards, so a later branch
			// that uses it renames it again.
			objShouNu.name = strNomalWeapon;
			
			GameObject objNew = Instantiate(objShouNu) as GameObject;
			objUINomalWeapon.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			// Only the normal clone is activated here, because it becomes the weapon in use below;
			// special clones stay inactive until their slot is clicked.
			objNew.SetActive(true);
			// Setting transform.parent keeps the clone's world position, so it stays where the
			// template was placed rather than being moved relative to objBG.
			objNew.transform.parent = objBG.transform;

			// UIFightUILoadWeapon.OnClick deactivates this object before switching, so it must
			// hold the normal clone before any slot is clicked; when no normal code matches, Start
			// leaves this value untouched.
			RunDatas.OBJ_NOWWEAPON = objNew;
		}
		// The checks are separate ifs, not else-if, so all are tested; a code that matches none of
		// the three leaves the normal slot without an instance.
		if(strNomalWeapon == PinyinHelper.GetPinyin("Pistol"))
		{
			objShouQiang.name = strNomalWeapon;
			
			GameObject objNew = Instantiate(objShouQiang) as GameObject;
			objUINomalWeapon.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.SetActive(true);
			objNew.transform.parent = objBG.transform;

			RunDatas.OBJ_NOWWEAPON = objNew;
		}
		if(strNomalWeapon == PinyinHelper.GetPinyin("MachineGun"))
		{
			objZidongbuqiang.name = strNomalWeapon;
			
			GameObject objNew = Instantiate(objZidongbuqiang) as GameObject;
			objUINomalWeapon.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.SetActive(true);
			objNew.transform.parent = objBG.transform;

			RunDatas.OBJ_NOWWEAPON = objNew;
		}

		//特殊武器1初始化
		strSpWeapon1 = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1");
		// Slot 1 reads its own key. The same code may also be stored for slot 2, which then gets a
		// second, independent clone of the same template.
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Rocket Launcher"))
		{
			objDaodan.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objDaodan) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			// Deactivated after parenting, it waits hidden under objBG until its slot's OnClick
			// activates it and stores it as RunDatas.OBJ_NOWWEAPON.
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Gattling"))
		{
			objJiatelin.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objJiatelin) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Sniper rifle"))
		{
			objJuji.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objJuji) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Sawblade Gun"))
		{
			objJupian.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objJupian) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Cold Gun"))
		{
			objLengdong.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objLengdong) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Shotgun"))
		{
			objSandan.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objSandan) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Soundwave Gun"))
		{
			objShengbo.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objShengbo) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon1 == PinyinHelper.GetPinyin("Laser Gun"))
		{
			objJiGuang.name = strSpWeapon1;
			
			GameObject objNew = Instantiate(objJiGuang) as GameObject;
			objUISpWeapon1.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}

		//特殊武器2初始化
		strSpWeapon2 = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2");
		// These eight branches repeat slot 1's with objUISpWeapon2 as the target. Renaming a
		// shared template here does not touch the slot 1 clone, which already has its own name.
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Rocket Launcher"))
		{
			objDaodan.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objDaodan) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Gattling"))
		{
			objJiatelin.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objJiatelin) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Sniper rifle"))
		{
			objJuji.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objJuji) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Sawblade Gun"))
		{
			objJupian.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objJupian) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Cold Gun"))
		{
			objLengdong.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objLengdong) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Shotgun"))
		{
			objSandan.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objSandan) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Soundwave Gun"))
		{
			objShengbo.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objShengbo) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
		if(strSpWeapon2 == PinyinHelper.GetPinyin("Laser Gun"))
		{
			objJiGuang.name = strSpWeapon2;
			
			GameObject objNew = Instantiate(objJiGuang) as GameObject;
			objUISpWeapon2.GetComponent<UIFightUILoadWeapon>().objThisWeapon = objNew;
			objNew.transform.parent = objBG.transform;
			objNew.SetActive(false);
		}
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
}
