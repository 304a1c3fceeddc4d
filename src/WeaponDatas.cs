/*
 * Copies the enabled weapon's saved, upgraded stats into the static RunDatas battle fields that
 * firing and the fight UI read. OnEnable strips "(Clone)" from the object name and compares it
 * with PinyinHelper results to pick the weapon, clears the optional stats to -1, then runs the
 * matching branch. Each branch calls LoadData first, because it sets strWeapon, the key part that
 * LvData and every later call in that branch use to build save keys. The method ends by refreshing
 * the reload display, which it finds by tag.
 */
using UnityEngine;

/// <summary>
/// Sits on each weapon object beside WeaponFire; the object is named PinyinHelper.GetPinyin(label),
/// its clones get "(Clone)". Each time the weapon becomes active it puts its saved stats into the
/// RunDatas battle fields, each as base + step × level, the value the weapon screen shows. Stats
/// the weapon lacks are -1, which every reader takes as "none"; normal weapons have unlimited ammo.
/// </summary>
public class WeaponDatas : MonoBehaviour {

	//弹夹容量（换弹前可连射的子弹数，存档中没有）
	public int nClipAmmo = 10;
	//击退时间（秒，存档中没有）
	public float fHitBackTime = 0.5f;

	//存档键中的武器名，如 WD_BOW_FIREPOWER 的 BOW
	string strWeapon;

	void OnEnable ()
	{
		string strCode = name.Replace("(Clone)", "");
		// Example: a crossbow clone enabled while N_NOWSPWEAPONINDEX is 1 gives bNomal true
		// against a false slot test, so it returns and every RunDatas field keeps the special
		// weapon's values.
		bool bNomal = strCode == PinyinHelper.GetPinyin("Crossbow") || strCode == PinyinHelper.GetPinyin("Pistol") || strCode == PinyinHelper.GetPinyin("MachineGun");
		// LoadUseWeapon may show a special weapon for a moment while the normal one is in use;
		// only the weapon of the current slot (0 = normal, set before the switch) is loaded.
		if (bNomal != (RunDatas.N_NOWSPWEAPONINDEX == 0))
		{
			return;
		}
		// Clearing first keeps a stat of the previous weapon from leaking in: after a rocket
		// launcher set F_WEAPONRANGE, enabling the crossbow leaves range at -1, since no crossbow
		// line sets it.
		RunDatas.F_WEAPONHITBACKCHANCE = RunDatas.F_WEAPONSHOTBREAKCHANCE = RunDatas.F_WEAPONSLOWTIME = RunDatas.F_WEAPONRANGE = RunDatas.F_WEAPONRELOADSPEED = RunDatas.F_WEAPONAMMO = RunDatas.F_WEAPONNOWAMMO = -1;
		RunDatas.N_WEAPONEJECTCOUNT = RunDatas.N_WEAPONBULLETNUM = RunDatas.N_SPWEAPONRELOADMAXAMMO = -1;
		RunDatas.F_WEAPONHITBACKCHANCETIME = fHitBackTime;
		// A reload cut short by a switch would otherwise block every weapon (WeaponFire checks both flags).
		RunDatas.B_SPWEAPON1RELOAD = RunDatas.B_SPWEAPON2RELOAD = false;

		if (strCode == PinyinHelper.GetPinyin("Crossbow"))
		{
			LoadData("BOW", DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.BOW_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.BOW_LEVELUP_ADDDOUBLEPOWER);
			// Hit-back chance follows the same base-plus-step rule, keyed WD_BOW_FIREMOVEBACK and
			// WD_BOW_UPFIREMOVEBACKLEVEL.
			RunDatas.F_WEAPONHITBACKCHANCE = LvData("FIREMOVEBACK", DefaultWeaponDatas.BOW_LEVELUP_ADDFIREMOVEBACK);
		}
		if (strCode == PinyinHelper.GetPinyin("Pistol"))
		{
			LoadData("PISTOL", DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.PISTOL_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.F_WEAPONSHOTBREAKCHANCE = LvData("SHOTBREAK", DefaultWeaponDatas.PISTOL_LEVELUP_ADDSHOTBREAK);
		}
		if (strCode == PinyinHelper.GetPinyin("MachineGun"))
		{
			LoadData("MACHINEGUN", DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDDOUBLEPOWER);
		}
		if (strCode == PinyinHelper.GetPinyin("Sniper rifle"))
		{
			LoadData("SNIPERRIFLE", DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.F_WEAPONSHOTBREAKCHANCE = LvData("SHOTBREAK", DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDSHOTBREAK);
			LoadAmmo(WeaponDatasRecord.WD_SNIPERRIFLE_AMMOMAX, WeaponDatasRecord.WD_SNIPERRIFLE_AMMONOW, LvData("RELOADTIME", DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDRELOADTIME));
		}
		if (strCode == PinyinHelper.GetPinyin("Cold Gun"))
		{
			LoadData("COOL", DefaultWeaponDatas.COOL_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.COOL_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.COOL_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.F_WEAPONRANGE = LvData("RANGE", DefaultWeaponDatas.COOL_LEVELUP_ADDRANGE);
			RunDatas.F_WEAPONSLOWTIME = LvData("SLOWTIME", DefaultWeaponDatas.COOL_LEVELUP_ADDSLOWTIME);
			// A reload speed of 0 goes through SpeedToTime as (100 - 0) / 100, so this weapon's
			// reload interval is 1 second.
			LoadAmmo(WeaponDatasRecord.WD_COOL_AMMOMAX, WeaponDatasRecord.WD_COOL_AMMONOW, 0);
		}
		if (strCode == PinyinHelper.GetPinyin("Rocket Launcher"))
		{
			LoadData("ROCK", DefaultWeaponDatas.ROCK_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.ROCK_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.ROCK_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.F_WEAPONRANGE = LvData("RANGE", DefaultWeaponDatas.ROCK_LEVELUP_ADDRANGE);
			LoadAmmo(WeaponDatasRecord.WD_ROCK_AMMOMAX, WeaponDatasRecord.WD_ROCK_AMMONOW, 0);
		}
		if (strCode == PinyinHelper.GetPinyin("Gattling"))
		{
			LoadData("JIATELIN", DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.JIATELIN_LEVELUP_ADDDOUBLEPOWER);
			LoadAmmo(WeaponDatasRecord.WD_JIATELIN_AMMOMAX, WeaponDatasRecord.WD_JIATELIN_AMMONOW, LvData("RELOADTIME", DefaultWeaponDatas.JIATELIN_LEVELUP_ADDRELOADTIME));
		}
		if (strCode == PinyinHelper.GetPinyin("Sawblade Gun"))
		{
			LoadData("JUPIAN", DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.JUPIAN_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.N_WEAPONEJECTCOUNT = (int)LvData("EJECTNUM", DefaultWeaponDatas.JUPIAN_LEVELUP_ADDEJECTNUM);
			LoadAmmo(WeaponDatasRecord.WD_JUPIAN_AMMOMAX, WeaponDatasRecord.WD_JUPIAN_AMMONOW, LvData("RELOADTIME", DefaultWeaponDatas.JUPIAN_LEVELUP_ADDRELOADTIME));
		}
		if (strCode == PinyinHelper.GetPinyin("Soundwave Gun"))
		{
			LoadData("SHENGBO", DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.SHENGBO_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.F_WEAPONHITBACKCHANCE = LvData("FIREMOVEBACK", DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREMOVEBACK);
			LoadAmmo(WeaponDatasRecord.WD_SHENGBO_AMMOMAX, WeaponDatasRecord.WD_SHENGBO_AMMONOW, LvData("RELOADTIME", DefaultWeaponDatas.SHENGBO_LEVELUP_ADDRELOADTIME));
		}
		if (strCode == PinyinHelper.GetPinyin("Shotgun"))
		{
			LoadData("SANDAN", DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.SANDAN_LEVELUP_ADDDOUBLEPOWER);
			RunDatas.N_WEAPONBULLETNUM = (int)LvData("BULLETNUM", DefaultWeaponDatas.SANDAN_LEVELUP_ADDBULLETNUM);
			LoadAmmo(WeaponDatasRecord.WD_SANDAN_AMMOMAX, WeaponDatasRecord.WD_SANDAN_AMMONOW, LvData("RELOADTIME", DefaultWeaponDatas.SANDAN_LEVELUP_ADDRELOADTIME));
		}
		if (strCode == PinyinHelper.GetPinyin("Laser Gun"))
		{
			LoadData("JIGUANG", DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIREPOWER, DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIRESPEED, DefaultWeaponDatas.JIGUANG_LEVELUP_ADDDOUBLEPOWER);
			LoadAmmo(WeaponDatasRecord.WD_JIGUANG_AMMOMAX, WeaponDatasRecord.WD_JIGUANG_AMMONOW, LvData("RELOADTIME", DefaultWeaponDatas.JIGUANG_LEVELUP_ADDRELOADTIME));
		}

		//刷新弹药与弹夹显示
		RunDatas.B_LOADAMMO = true;
		try
		{
			// With no object tagged WeaponReloadUI this line throws and the catch skips the whole
			// refresh; B_LOADAMMO is set above, so it holds either way.
			UIWeaponReloadAmmo cReloadUI = GameObject.FindGameObjectWithTag("WeaponReloadUI").GetComponent<UIWeaponReloadAmmo>();
			// A StartReload still scheduled on the display from the previous weapon is cancelled
			// before this weapon's state is shown.
			cReloadUI.CancelInvoke("StartReload");
			// Ammo of -1 means LoadAmmo never ran, as for the normal weapons, so the clip is shown
			// with SetCilp(0, true); reserve at or below 0 shows the empty state; otherwise the
			// reload count is shown.
			if (RunDatas.F_WEAPONAMMO < 0)
			{
				cReloadUI.SetCilp(0, true);
			}
			else if (RunDatas.F_WEAPONNOWAMMO <= 0)
			{
				cReloadUI.NoAmmmo();
			}
			else
			{
				cReloadUI.ShowReloadAmmo();
			}
		}
		catch (System.Exception)
		{
		}
	}

	//属性值 = 存档基础值 + 每级增量 × 升级等级，同武器界面（UIShowPropertyUpUIData.GetNextLevelData）
	float LvData(string strProperty, int nAdd)
	{
		// Example: strWeapon BOW, FIREPOWER and nAdd 10, with saved WD_BOW_FIREPOWER 10 and
		// WD_BOW_UPFIREPOWERLEVEL 3, give 10 + 10 × 3 = 40. The sum is computed in int and then
		// widened to float.
		return AntiDataManager.LoadIntData("WD_" + strWeapon + "_" + strProperty) + nAdd * AntiDataManager.LoadIntData("WD_" + strWeapon + "_UP" + strProperty + "LEVEL");
	}

	//速度按百分比换成间隔秒数，同防御设施：(100 - 速度) / 100，80 即每 0.2 秒
	static float SpeedToTime(float fSpeed)
	{
		// A speed of 0 gives 1 second and 50 gives 0.5; at 99 and above the result is 0.01, so the
		// interval never reaches zero or goes negative.
		return Mathf.Max(0.01f, (100f - fSpeed) / 100f);
	}

	//各武器都有的攻击、射速、暴击（百分比）
	void LoadData(string strName, int nAddPower, int nAddSpeed, int nAddDoublePower)
	{
		strWeapon = strName;
		RunDatas.F_WEAPONFIREPOWER = LvData("FIREPOWER", nAddPower);
		// F_WEAPONFIRESPEED therefore holds seconds between shots, not the saved percentage.
		RunDatas.F_WEAPONFIRESPEED = SpeedToTime(LvData("FIRESPEED", nAddSpeed));
		RunDatas.F_WEAPONDOUBLEPOWERCHANCE = LvData("DOUBLEPOWER", nAddDoublePower);
	}

	//特殊武器：弹药、弹夹与换弹时间；弹夹数接着本栏位上次剩下的（WeaponFire 记在 N_SPWEAPON1/2REALODAMMO）
	void LoadAmmo(string strAmmoMax, string strAmmoNow, float fReloadSpeed)
	{
		RunDatas.F_WEAPONAMMO = AntiDataManager.LoadIntData(strAmmoMax);
		RunDatas.F_WEAPONNOWAMMO = AntiDataManager.LoadIntData(strAmmoNow);
		RunDatas.F_WEAPONRELOADSPEED = SpeedToTime(fReloadSpeed);
		// Clip size comes from the inspector's nClipAmmo, not from the save.
		RunDatas.N_SPWEAPONRELOADMAXAMMO = nClipAmmo;
		int nClipNow = RunDatas.N_NOWSPWEAPONINDEX == 1 ? RunDatas.N_SPWEAPON1REALODAMMO : RunDatas.N_SPWEAPON2REALODAMMO;
		// Example with nClipAmmo 10: a slot count of 7 is kept as 7; a count of 0 with 25 in
		// reserve fills to 10; with only 4 in reserve it becomes 4.
		RunDatas.F_WEAPONRELOADAMMO = nClipNow > 0 ? nClipNow : (int)Mathf.Min(RunDatas.F_WEAPONNOWAMMO, nClipAmmo);
	}
}
