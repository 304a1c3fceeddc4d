/*
 * Shows the equipped weapon in each of three slots. It loads the saved type for the normal slot
 * and both special slots and swaps each slot's sprite to the matching small icon. Start does this
 * once, and LoadAllEQWeapon repeats the same three loads so other code can refresh the display
 * after the saved slots change.
 */
using UnityEngine;

public class UIWeaponShowEQ : MonoBehaviour {
    public GameObject objNomalWeaponUI;
    public GameObject objSPWeaponUI1;
    public GameObject objSPWeaponUI2;
    
    void Start() {
        ShowEQWeapon(
            AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"),
            objNomalWeaponUI
            );

        ShowEQWeapon(
            AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1"),
            objSPWeaponUI1
            );

        ShowEQWeapon(
            AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2"),
            objSPWeaponUI2
            );
    }

	void Update () {
	}

    public void LoadAllEQWeapon()
    {
        ShowEQWeapon(
            AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"),
            objNomalWeaponUI
            );

        ShowEQWeapon(
            AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1"),
            objSPWeaponUI1
            );

        ShowEQWeapon(
            AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2"),
            objSPWeaponUI2
            );
    }

    /// <summary>
    /// The type is compared with the PinyinHelper.GetPinyin form of each weapon name in separate
    /// tests; an empty or unknown type matches none of them.
    /// </summary>
    void ShowEQWeapon(string strWeaponType,GameObject objEq)
    {
        string strSpName=string.Empty;

        if (strWeaponType == PinyinHelper.GetPinyin("Crossbow"))
        {
            strSpName = "samllWQ1";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Pistol"))
        {
            strSpName = "samllWQ2";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("MachineGun"))
        {
            strSpName = "samllWQ3";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            strSpName = "samllWQ4";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))
        {
            strSpName = "samllWQ9";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            strSpName = "samllWQ6";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Gattling"))
        {
            strSpName = "samllWQ10";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            strSpName = "samllWQ11";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            strSpName = "samllWQ7";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun"))
        {
            strSpName = "samllWQ5";
        }
        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))
        {
            strSpName = "samllWQ12";
        }
        // Both the sprite and the button's normal sprite are set, so NGUI's button returns to the
        // weapon icon after hover or press. An unmatched type leaves the slot image as it was, so
        // unequipping has to reset it separately.
        if (strSpName!=string.Empty)
        {
            objEq.GetComponent<UISprite>().spriteName =strSpName;
            objEq.GetComponent<UIButton>().normalSprite = strSpName;
        }
        
    }
}
