/*
 * Unequips a weapon slot on click: the object's tag chooses the slot, the slot image is reset to
 * the empty-slot sprite, and the saved weapon type for that slot is cleared to an empty string.
 */
using UnityEngine;

public class UIWeaponUNEQ : MonoBehaviour {

    public GameObject objWeaponImgShow;

	void Start () {
	
	}

	void Update () {
	
	}

    /// <summary>
    /// NGUI sends OnClick to the clicked object; a tag other than the three slot tags does nothing.
    /// </summary>
    void OnClick()
    {
        if (tag == "NomalWeapon")
        {
            // This comparison must run before the save below clears the slot. If the selected
            // weapon is the one in this slot, its select button is told that it is no longer
            // equipped.
            if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON"))
            {
                UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetUnEq();
            }

            objWeaponImgShow.GetComponent<UISprite>().spriteName = "Btnwuqilan";
            objWeaponImgShow.GetComponent<UIButton>().normalSprite = "Btnwuqilan";

            AntiDataManager.SaveStringData("UD_EQ_NOMALWEAPON", string.Empty);
        }

        if (tag=="SPWeapon1")
        {
            if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1"))
            {
                UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetUnEq();
            }

            objWeaponImgShow.GetComponent<UISprite>().spriteName = "Btnwuqilan";
            objWeaponImgShow.GetComponent<UIButton>().normalSprite = "Btnwuqilan";

            AntiDataManager.SaveStringData("UD_EQ_SPWEAPON1", string.Empty);
        }

        if (tag=="SPWeapon2")
        {
            if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2"))
            {
                UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().SetUnEq();
            }

            objWeaponImgShow.GetComponent<UISprite>().spriteName = "Btnwuqilan";
            objWeaponImgShow.GetComponent<UIButton>().normalSprite = "Btnwuqilan";

            AntiDataManager.SaveStringData("UD_EQ_SPWEAPON2", string.Empty);
        }
    }
}
