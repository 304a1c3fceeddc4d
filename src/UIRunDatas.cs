/*
 * Static fields shared across UI scripts to remember the current weapon, property, defense and
 * support selections and the last UI shown. The GameObject fields start as null, and the string
 * fields default to null.
 */
using UnityEngine;

public class UIRunDatas : MonoBehaviour {
    public static string STR_UI_SELECTWEAPONTYPE;
    public static string STR_UI_SELECTPROPERTYTYPE;
    public static GameObject OBJ_UI_SELECTWEAPONBUTTON = null;

    public static GameObject OBJ_UI_DEFENSEBUTTONSELECT = null;

    public static string STR_UI_DEFENSETYPESELECT;
    public static string STR_UI_SUPPORTTYPESELECT;

    public static GameObject OBJ_UI_SELECTSUPPORTBUTTON = null;

    public static GameObject OBJ_UI_LASTRUNUI       = null;

}
