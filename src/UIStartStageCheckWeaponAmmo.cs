/*
 * Lets a stage start only when the equipped special weapons are fully loaded. A click reads the
 * weapon names saved for the two special-weapon slots and looks up each equipped weapon's current
 * and maximum ammo in saved data. If any equipped weapon is below its maximum, it clears the
 * MainUI-tagged screens and opens the recharge panel. Otherwise, including when no special weapon
 * is equipped, it restores the saved stage, records Play as the scene to load and loads the
 * Loading scene a quarter second later.
 */
using UnityEngine;

public class UIStartStageCheckWeaponAmmo : MonoBehaviour 
{
    /// <summary>
    /// Set true when the matching slot's saved weapon name is non-empty; together they choose which
    /// branch of OnClick runs.
    /// </summary>
    private bool bIsSp1;
    private bool bIsSp2;
    private string strSp1Name;
    private string strSp2Name;
    /// <summary>
    /// Ammo values read from saved data for each slot; an unrecognised weapon name leaves both at
    /// 0.
    /// </summary>
    private int fSp1NowAmmo;
    private int fSp1MaxAmmo;
    private int fSp2NowAmmo;
    private int fSp2MaxAmmo;
    /// <summary>
    /// Recharge panel prefab, added under the UI root when an equipped weapon is not full.
    /// </summary>
    public GameObject objUIWarRechrage;
    void Start()
    {

    }
    void OnClick()
    {
        strSp1Name = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1");
        if (strSp1Name != string.Empty)
        {
            bIsSp1 = true;
        }
        strSp2Name = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2");
        if (strSp2Name != string.Empty)
        {
            bIsSp2 = true;
        }
        // Both slots are equipped, and one weapon below its maximum is enough to block the start:
        // slot 1 at 5 of 10 and slot 2 at 10 of 10 opens the recharge panel.
        if (bIsSp1 && bIsSp2)//两把
        {
            fSp1NowAmmo = GetWeaponNowAmmo(strSp1Name);
            fSp1MaxAmmo = GetWeaponMaxAmmo(strSp1Name);
            fSp2NowAmmo = GetWeaponNowAmmo(strSp2Name);
            fSp2MaxAmmo = GetWeaponMaxAmmo(strSp2Name);

            if (fSp1NowAmmo < fSp1MaxAmmo || fSp2NowAmmo < fSp2MaxAmmo)
            {
                // The existing MainUI-tagged screens are destroyed first, leaving the recharge
                // panel as the shown menu.
                GameObject[] uis = GameObject.FindGameObjectsWithTag("MainUI");
                foreach (GameObject ui in uis)
                {
                    Destroy(ui);
                }
                NGUITools.AddChild(UIGetRoot.objUIRoot, objUIWarRechrage);
            }
            else
            {
                // Restores the stage number from the saved UD_STAGE value, which the stage buttons
                // write when chosen.
                RunDatas.N_STAGECHOOSE = AntiDataManager.LoadIntData("UD_STAGE");
                SceneChangeGlobe.loadSceneName = "Play";
                // The call is delayed by 0.25 seconds and found by its string name, so renaming
                // LoadSceen would silently stop the load.
                Invoke("LoadSceen", 0.25f);
            }

        }
        else if (bIsSp1)
        {
            // Only slot 1 is equipped; the same comparison is made for that weapon alone.
            fSp1NowAmmo = GetWeaponNowAmmo(strSp1Name);
            fSp1MaxAmmo = GetWeaponMaxAmmo(strSp1Name);
            if (fSp1NowAmmo < fSp1MaxAmmo)
            {
                GameObject[] uis = GameObject.FindGameObjectsWithTag("MainUI");
                foreach (GameObject ui in uis)
                {
                    Destroy(ui);
                }
                NGUITools.AddChild(UIGetRoot.objUIRoot, objUIWarRechrage);
            }
            else
            {
                RunDatas.N_STAGECHOOSE = AntiDataManager.LoadIntData("UD_STAGE");
                SceneChangeGlobe.loadSceneName = "Play";
                Invoke("LoadSceen", 0.25f);
            }
        }
        else if (bIsSp2)
        {
            // Only slot 2 is equipped, and it is checked the same way.
            fSp2NowAmmo = GetWeaponNowAmmo(strSp2Name);
            fSp2MaxAmmo = GetWeaponMaxAmmo(strSp2Name);
            if (fSp2NowAmmo < fSp2MaxAmmo)
            {
                GameObject[] uis = GameObject.FindGameObjectsWithTag("MainUI");
                foreach (GameObject ui in uis)
                {
                    Destroy(ui);
                }
                NGUITools.AddChild(UIGetRoot.objUIRoot, objUIWarRechrage);
            }
            else
            {
                RunDatas.N_STAGECHOOSE = AntiDataManager.LoadIntData("UD_STAGE");
                SceneChangeGlobe.loadSceneName = "Play";
                Invoke("LoadSceen", 0.25f);
            }
        }
        else//空空如也
        {
            // No special weapon is equipped, so there is no ammo to check and the stage starts
            // directly.
            RunDatas.N_STAGECHOOSE = AntiDataManager.LoadIntData("UD_STAGE");
            SceneChangeGlobe.loadSceneName = "Play";
            Invoke("LoadSceen", 0.25f);
        }
    }

    void LoadSceen()
    {
        // Loads the Loading scene, not Play itself; Play is only recorded in
        // SceneChangeGlobe.loadSceneName before this runs.
        Application.LoadLevel("Loading");
    }

    /// <summary>
    /// Maps a saved weapon name to its saved current-ammo key by comparing it with the pinyin form
    /// of each weapon label. It returns 0 if nothing matches. The checks are separate ifs, so a
    /// later match would overwrite an earlier one.
    /// </summary>
    private int GetWeaponNowAmmo(string strWeaponType)
    {
        int fReturnAmmoNow = 0;
        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle")/*狙击枪*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun")/*冰冻枪*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_COOL_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher")/*火箭筒*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_ROCK_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Gattling")/*加特林*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun")/*锯盘枪*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_JUPIAN_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun")/*声波枪*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_SHENGBO_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun")/*散弹枪*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_SANDAN_AMMONOW");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun")/*激光枪*/)
        {
            fReturnAmmoNow = AntiDataManager.LoadIntData("WD_JIGUANG_AMMONOW");
        }

        return fReturnAmmoNow;
    }

    /// <summary>
    /// Uses the same name matching as GetWeaponNowAmmo but reads each weapon's maximum-ammo key.
    /// With no match it returns 0, so 0 &lt; 0 is false and the weapon counts as full.
    /// </summary>
    private int GetWeaponMaxAmmo(string strWeaponType)
    {
        int fReturnAmmoMax = 0;
        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle")/*狙击枪*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun")/*冰冻枪*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher")/*火箭筒*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Gattling")/*加特林*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun")/*锯盘枪*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun")/*声波枪*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun")/*散弹枪*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX");
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun")/*激光枪*/)
        {
            fReturnAmmoMax = AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX");
        }
        return fReturnAmmoMax;
    }
}
