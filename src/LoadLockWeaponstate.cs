/*
 * Shows whether a weapon slot holds a saved weapon. For each slot flag set, it loads that slot's
 * saved type, hides the lock when the value is not empty and hides the weapon icon when it is
 * empty. It then compares the last loaded type with the PinyinHelper.GetPinyin form of each weapon
 * name and, on a match, sets the matching icon sprite.
 */
using UnityEngine;

public class LoadLockWeaponstate : MonoBehaviour {

    /// <summary>
    /// More than one flag may be set; each loads its slot in turn, and the last one loaded decides
    /// the icon.
    /// </summary>
    public bool bnomalWeapon;
    public bool bSpWeapon1;
    public bool bSpWeapon2;

    public GameObject objLock;
    public GameObject objShowWeaponICO;

	void Start () {
        string strWeaponType=string.Empty;

        if (bnomalWeapon)
        {
            strWeaponType = AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON");

            // An empty string means the slot holds no weapon; unequipping saves exactly that
            // value.
            if (strWeaponType!=string.Empty)
            {
                objLock.SetActive(false);
            }
            else
            {
                objShowWeaponICO.SetActive(false);
            }
        }

        if (bSpWeapon1)
        {
            strWeaponType = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1");

            if (strWeaponType != string.Empty)
            {
                objLock.SetActive(false);
            }
            else
            {
                objShowWeaponICO.SetActive(false);
            }
        }

        if (bSpWeapon2)
        {
            strWeaponType = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2");

            if (strWeaponType != string.Empty)
            {
                objLock.SetActive(false);
            }
            else
            {
                objShowWeaponICO.SetActive(false);
            }
        }

        string strSpName = string.Empty;

        // These are separate tests, not an else-if chain, so a type that matches none of them
        // leaves strSpName empty.
        if (strWeaponType == PinyinHelper.GetPinyin("Crossbow"))
        {
            strSpName = "icoWQ1";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Pistol"))
        {
            strSpName = "icoWQ2";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("MachineGun"))
        {
            strSpName = "icoWQ3";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            strSpName = "icoWQ4";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))
        {
            strSpName = "icoWQ9";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            strSpName = "icoWQ6";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Gattling"))
        {
            strSpName = "icoWQ10";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            strSpName = "icoWQ11";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            strSpName = "icoWQ7";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun"))
        {
            strSpName = "icoWQ5";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))
        {
            strSpName = "icoWQ12";
        }

        // If no flag is set or no name matches, the icon keeps the sprite it already has.
        if (strSpName != string.Empty)
        {
            objShowWeaponICO.GetComponent<UISprite>().spriteName = strSpName;
        }
    }
}
