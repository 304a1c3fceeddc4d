/*
 * Drives one weapon button of an NGUI weapon selection screen. Inspector flags pick the weapon,
 * and the code reads that weapon's saved stars, quality, upgrade pieces, ammo and property levels
 * through AntiDataManager, then writes them into labels, sliders, toggles and sprites. Start
 * paints only the stars and the button's quality sprite. A click runs ShowAllWeaponData, which
 * places the equip marker, stores the weapon key in UIRunDatas.STR_UI_SELECTWEAPONTYPE, and
 * refreshes stars, quality toggles, ammo, prices and property rows. The property methods branch on
 * that shared key rather than on this button's flags, and weapons and properties are matched by
 * comparing PinyinHelper.GetPinyin results of fixed English names.
 */
using System;
using UnityEngine;

/// <summary>
/// Component for one weapon button; which weapon it stands for is decided only by which weapon flag
/// below is ticked. The GameObject fields point at the panels a click fills in: star row, quality
/// toggles, ammo and price labels, property list and equip markers. ShowAllWeaponData also records
/// this button's GameObject in UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON, so code outside this class can
/// reach the last clicked button.
/// </summary>
public class UIWeaponSelect : MonoBehaviour
{
    //============= TYPE ====================
    public bool bIsNomalWeapon = false;
    /// <summary>
    /// Weapon flags, with bShouwNu first, set in the inspector. Start and ShowAllWeaponData test
    /// them in the same order with independent ifs rather than else-if, so if more than one is true
    /// the last one tested sets strGunType. With bJuJi and bSanDan both on, the button acts as the
    /// shotgun. The first three flags are checked against the single normal-weapon slot
    /// UD_EQ_NOMALWEAPON, and the other eight against the two special slots.
    /// </summary>
    public bool bShouwNu;
    public bool bShouwQiang;
    public bool bZiDongBuQiang;
    public bool bJuJi;
    public bool bLengDong;
    public bool bDaoDan;
    public bool bJiaTeLin;
    public bool bJuPian;
    public bool bShengBo;
    public bool bSanDan;
    public bool bJiGuang;
    /// <summary>
    /// Display name of the weapon, chosen from the flags. It is the text shown in objShowGunType,
    /// and after PinyinHelper.GetPinyin it becomes the key that every loader compares against. As a
    /// string field it is null until Start or ShowAllWeaponData assigns it.
    /// </summary>
    string strGunType;

    /// <summary>
    /// Label whose UILabel text ShowAllWeaponData sets to strGunType; Start leaves it as it is.
    /// </summary>
    public GameObject objShowGunType;
    //============ PROPERTYS ================
    public bool bAttackpower;      //攻击力
    /// <summary>
    /// Property flags, bAttackpower above included. Each true flag makes LoadProperty produce one
    /// row through LoadPropertyDatas under a fixed English name: Power, Speed, Critical, Reload,
    /// Cross, Range, Repel, Ejects, Slow, Bullets or Ammo. The flags belong to this button, but the
    /// level data for each row is read for whatever weapon key UIRunDatas holds when LoadProperty
    /// runs.
    /// </summary>
    public bool bAttackSpeed;      //射速
    public bool bAttackDoublePower;   //暴击
    public bool bReloadTime;       //换弹
    public bool bAttackBreak;      //破击
    public bool bAttackRange;       //攻击范围
    public bool bAttackMoveBack;    //击退
    public bool bAttackEjectNum;    //弹射
    public bool bAttackMoveSlowTime;  //减速
    public bool bAttackBulletNum;     //子弹
    public bool bIsAmmo;         //子弹数量
    /// <summary>
    /// Container for the property rows. LoadProperty with bReload true destroys its children,
    /// LoadPropertyDatas adds one clone of objWeaponProperty per flagged property, and LoadProperty
    /// then enables the container's UIGrid.
    /// </summary>
    public GameObject objShowPropertyParent;           //显示属性父物体
    /// <summary>
    /// Row template carrying a UISetPropertyObj component. When no row object is passed in,
    /// LoadPropertyDatas writes the name, level text, progress and button name into this template
    /// itself and then clones it, so each new row starts with the values just written.
    /// </summary>
    public GameObject objWeaponProperty;           //属性游戏物体

    /// <summary>
    /// Parent of the star sprites. ShowStarts reads children 0 to 5 by index and ShowStartUpEfx
    /// uses the world position of one of them, so it needs at least six children in display order,
    /// each with a UISprite.
    /// </summary>
    public GameObject objWeaponStarts;
    public GameObject objUpStartBTN;
    public GameObject objQualityBTN;
    /// <summary>
    /// Labels and slider that LoadAmmo fills. objAmmoShow shows current/max ammo or the infinity
    /// sign, objBuyAmmoGOld the ammo price, objBuyStartGOld the next star price or "Star MAX",
    /// objBuyQualityPieces the pieces needed or "Quality MAX", objBuyQualityPrg the piece progress
    /// as a UISlider, and objHaveQualityPieces the raw stored piece count.
    /// </summary>
    public GameObject objAmmoShow;
    public GameObject objBuyAmmoGOld;
    public GameObject objBuyStartGOld;
    public GameObject objBuyQualityPieces;
    public GameObject objBuyQualityPrg;
    public GameObject objHaveQualityPieces;
    /// <summary>
    /// Prefabs for the equipped marker (objEqed) and the not-equipped marker (objEq). Each must
    /// carry a UIWeaponEQ component, because every placement in this class writes
    /// objShowEQWeaponParent on the new instance right after creating it.
    /// </summary>
    public GameObject objEq;
    public GameObject objEqed;
    public GameObject objAllWeaponChooseParent;
    /// <summary>
    /// Passed to every marker's UIWeaponEQ.objShowEQWeaponParent whenever this class creates a
    /// marker, whether on click or through SetEqed or SetUnEq.
    /// </summary>
    public GameObject objShowEQParent;
    /// <summary>
    /// Effect prefab that ShowStartUpEfx instantiates at the world position of the highest lit
    /// star.
    /// </summary>
    public GameObject objUpStartEfx;
    /// <summary>
    /// Scene object that LoadAmmo switches on when the stored piece count reaches the weapon's
    /// requirement and off when it does not.
    /// </summary>
    public GameObject objPieceFullEfx;

    /// <summary>
    /// Five quality toggles, one per quality level 1 to 5. When asked to, ShowQuality clears all
    /// five and then turns on at most the one matching the stored quality.
    /// </summary>
    public GameObject objQualityLv1;
    public GameObject objQualityLv2;
    public GameObject objQualityLv3;
    public GameObject objQualityLv4;
    public GameObject objQualityLv5;

    /// <summary>
    /// Marker currently placed under this button. SetEqed and SetUnEq destroy it before creating
    /// the replacement. ShowAllWeaponData assigns it without destroying the previous reference
    /// itself; its only removal step there is the sweep of objects tagged WeaponEQUI.
    /// </summary>
    GameObject objShowEqPos;


    //=========== INIT ==========
    void Start()
    {
        // Debug output of the rocket launcher's stored piece count; the value is not used further
        // in Start.
        Debug.Log("have pieces" + AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_HAVEQUALITYPIECES).ToString());
        // Same flag order as in ShowAllWeaponData, with each flag tested independently, so both
        // methods pick the same display name for a given set of flags: the last true flag in this
        // list.
        if (bShouwNu)
        {
            strGunType = "Crossbow";
        }
        if (bShouwQiang)
        {
            strGunType = "Pistol";
        }
        if (bZiDongBuQiang)
        {
            strGunType = "MachineGun";
        }
        if (bJuJi)
        {
            strGunType = "Sniper rifle";
        }
        if (bLengDong)
        {
            strGunType = "Cold Gun";
        }
        if (bDaoDan)
        {
            strGunType = "Rocket Launcher";
        }
        if (bJiaTeLin)
        {
            strGunType = "Gattling";
        }
        if (bJuPian)
        {
            strGunType = "Sawblade Gun";
        }
        if (bShengBo)
        {
            strGunType = "Soundwave Gun";
        }
        if (bSanDan)
        {
            strGunType = "Shotgun";
        }
        if (bJiGuang)
        {
            strGunType = "Laser Gun";
        }
        // Turns the display name into the key that LoadStarts and LoadQuality compare against
        // GetPinyin of their own copies of the English names. The names therefore have to match
        // exactly across methods, down to the space and lower-case r in "Sniper rifle".
        string strwpTypeName = PinyinHelper.GetPinyin(strGunType);
        LoadStarts(strwpTypeName);
        // bShowIco is false here, so the five quality toggles keep their state at startup and only
        // this button's sprite and UIButton normal sprite take on the quality look. Ammo, prices,
        // property rows and the shared weapon key are left for the first click.
        LoadQuality(strwpTypeName, false);
      

    }


    void Update()
    {
    }
    void InitPropertyUI(string strShowName, string strShowLV, float fProG)//初始化武器属性UI
    {
    }
    //========= INIT E ===========
    //显示武器数据
    void OnClick()
    {
        // NGUI sends OnClick to scripts on the clicked object. Every click rebuilds the whole
        // detail panel from saved data, so nothing from a previously selected weapon is reused.
        ShowAllWeaponData();

    }

    /// <summary>
    /// Replaces the marker under this button with the equipped prefab. Unity's Destroy takes effect
    /// at the end of the frame, so for the rest of this frame the old and the new marker both exist
    /// under the button.
    /// </summary>
    public void SetEqed()
    {

        Destroy(objShowEqPos);
        // NGUITools.AddChild instantiates the prefab as a child of this object and returns the new
        // instance, which becomes the tracked marker.
        objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
        // Same local offset as in ShowAllWeaponData, so a marker placed by a click and one swapped
        // in here sit on the same spot of the button.
        objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
        // The new instance gets the same parent reference as a marker created on click; without
        // this line the field keeps whatever value the prefab holds.
        objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
    }

    /// <summary>
    /// Counterpart of SetEqed that destroys the tracked marker and puts the not-equipped prefab
    /// objEq in its place, at the same offset and with the same parent reference.
    /// </summary>
    public void SetUnEq()
    {

        Destroy(objShowEqPos);
        objShowEqPos = NGUITools.AddChild(gameObject, objEq);
        objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
        objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
    }


    /// <summary>
    /// Rebuilds every view for this button's weapon in a fixed order. It clears old markers,
    /// records this button, places the equip marker, publishes the weapon key to UIRunDatas, then
    /// loads stars, quality with toggles, ammo and prices, and finally the property rows. The
    /// property rows must come after the key is published, because LoadPropertyDatas and
    /// GetMaxProprtyData branch on UIRunDatas.STR_UI_SELECTWEAPONTYPE and not on strGunType.
    /// </summary>
    public void ShowAllWeaponData()
    {

        // Unity's FindGameObjectsWithTag returns active objects with the tag anywhere in the
        // scene, not just under this button, so every active WeaponEQUI object is scheduled for
        // destruction at the end of the frame.
        GameObject[] bIconEqGameObject = GameObject.FindGameObjectsWithTag("WeaponEQUI");
        foreach (GameObject bIconGameObject in bIconEqGameObject)
        {
            if (bIconGameObject.tag == "WeaponEQUI")
            {
                Destroy(bIconGameObject);
            }
        }

        // Saved ids of the equipped weapons. A weapon is shown as equipped when one of them equals
        // the GetPinyin key of its display name.
        string str_select_id_1 = string.Empty;//第一个武器ID
        string str_select_id_2 = string.Empty;//第二个武器ID

        // Publishes this button as the current selection in shared static state before any view is
        // built.
        UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON = gameObject;
        // Normal-weapon branch, shared by the crossbow, pistol and machine gun: each compares its
        // key with the single slot UD_EQ_NOMALWEAPON.
        if (bShouwNu)
        {
            strGunType = "Crossbow";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_NOMALWEAPON);
            // An equal key picks the equipped prefab objEqed; any other stored value picks objEq.
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            // Positioning and wiring come after the if/else, so both prefabs get the same offset
            // and the same parent reference.
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        // Pistol: same single-slot test as the crossbow, with its own display name.
        if (bShouwQiang)
        {
            strGunType = "Pistol";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_NOMALWEAPON);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        // Machine gun: the last of the three weapons checked against the single normal slot.
        if (bZiDongBuQiang)
        {
            strGunType = "MachineGun";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_NOMALWEAPON);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        // From the sniper rifle through the laser gun, weapons have two equip slots. The weapon
        // counts as equipped if either UD_EQ_SPWEAPON1 or UD_EQ_SPWEAPON2 holds its key, so a
        // weapon saved in the second slot still gets objEqed.
        if (bJuJi)
        {
            strGunType = "Sniper rifle";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        // Cold gun: the same two-slot test, with both slots read again for this block.
        if (bLengDong)
        {
            strGunType = "Cold Gun";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        if (bDaoDan)
        {
            strGunType = "Rocket Launcher";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        // Gattling: the same two-slot test. Every block that runs assigns a new marker to
        // objShowEqPos, so with several flags on only the last marker stays referenced.
        if (bJiaTeLin)
        {
            strGunType = "Gattling";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        if (bJuPian)
        {
            strGunType = "Sawblade Gun";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        if (bShengBo)
        {
            strGunType = "Soundwave Gun";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        if (bSanDan)
        {
            strGunType = "Shotgun";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        if (bJiGuang)
        {
            strGunType = "Laser Gun";
            //装备
            str_select_id_1 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON1);
            str_select_id_2 = AntiDataManager.LoadStringData(UserData.UD_EQ_SPWEAPON2);
            if (str_select_id_1 == PinyinHelper.GetPinyin(strGunType) || str_select_id_2 == PinyinHelper.GetPinyin(strGunType))
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEqed);
            }
            else
            {
                objShowEqPos = NGUITools.AddChild(gameObject, objEq);
            }
            objShowEqPos.transform.localPosition = new Vector3(69.3f, -17.8f, 0);
            objShowEqPos.GetComponent<UIWeaponEQ>().objShowEQWeaponParent = objShowEQParent;
        }
        // After the flag blocks, strGunType holds the name from the last true flag. If several
        // flags were true, one marker was created per flag, but only the last one is referenced by
        // objShowEqPos.
        string strwpTypeName = PinyinHelper.GetPinyin(strGunType);

        // The label shows the readable English name; the key derived one line above is what the
        // saved data is matched against.
        objShowGunType.GetComponent<UILabel>().text = strGunType;

        // Shared key read later by LoadPropertyDatas and GetMaxProprtyData. It is set here, before
        // LoadProperty below, so the rows are filled for this weapon and not for the one selected
        // before.
        UIRunDatas.STR_UI_SELECTWEAPONTYPE = strwpTypeName;

        LoadStarts(strwpTypeName);
        // true: unlike Start, the click resets the five quality toggles to this weapon's quality.
        LoadQuality(strwpTypeName, true);
        LoadAmmo(strwpTypeName);
        // Full rebuild of the property list. Passing null makes LoadPropertyDatas fill the
        // template objWeaponProperty and clone it for each flagged property.
        LoadProperty(true, null);
    }

    /// <summary>
    /// Refreshes one property row in place. strPropertyType is compared with PinyinHelper.GetPinyin
    /// of each of the eleven English names, the same form LoadPropertyDatas gives the row's upgrade
    /// button as its name, so a button's own name can be passed straight back. The matching English
    /// name is then handed to LoadPropertyDatas, which branches on English names.
    /// </summary>
    public void LoadNowUpProperty(bool bReload, GameObject objProperty, string strPropertyType)
    {
        // Stays unset when the key equals none of the eleven GetPinyin results.
        string strShowStrPropertyType = string.Empty;
        //判断当前属性类型
        if (strPropertyType == PinyinHelper.GetPinyin("Cross")) { strShowStrPropertyType = "Cross"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Critical")) { strShowStrPropertyType = "Critical"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Ejects")) { strShowStrPropertyType = "Ejects"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Power")) { strShowStrPropertyType = "Power"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Speed")) { strShowStrPropertyType = "Speed"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Repel")) { strShowStrPropertyType = "Repel"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Range")) { strShowStrPropertyType = "Range"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Reload")) { strShowStrPropertyType = "Reload"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Slow")) { strShowStrPropertyType = "Slow"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Ammo")) { strShowStrPropertyType = "Ammo"; }
        if (strPropertyType == PinyinHelper.GetPinyin("Bullets")) { strShowStrPropertyType = "Bullets"; }
        // With bReload false, LoadPropertyDatas only rewrites objProperty (or the template when
        // objProperty is null) and adds no new row under objShowPropertyParent.
        LoadPropertyDatas(strShowStrPropertyType, bReload, objProperty);
    }

    /// <summary>
    /// Builds or refreshes property rows from this button's property flags. With bReload true, the
    /// old rows are destroyed and one new row per true flag is added. With bReload false, nothing
    /// is destroyed or added, and every flagged property is written into the same objProperty in
    /// turn, so it ends up showing the last one in the order below.
    /// </summary>
    public void LoadProperty(bool bReload, GameObject objProperty)//bReload是否刷新，不刷新则做添加操作
    {

        if (bReload)
        {
            // Indexing by j while destroying works because Unity's Destroy takes effect at the end
            // of the frame, so childCount and child order do not shift during the loop. For the
            // rest of this frame the new rows added below sit next to the ones being destroyed.
            for (int j = 0; j < objShowPropertyParent.transform.childCount; j++)
            {
                Destroy(objShowPropertyParent.transform.GetChild(j).gameObject);
            }
        }


        //判断当前属性
        if (bAttackpower) { LoadPropertyDatas("Power", bReload, objProperty); }
        // The order of these checks is the order in which rows are added under
        // objShowPropertyParent: Power, Speed, Critical, Reload, Cross, Range, Repel, Ejects,
        // Slow, Bullets, Ammo.
        if (bAttackSpeed) { LoadPropertyDatas("Speed", bReload, objProperty); }
        if (bAttackDoublePower) { LoadPropertyDatas("Critical", bReload, objProperty); }
        if (bReloadTime) { LoadPropertyDatas("Reload", bReload, objProperty); }
        if (bAttackBreak) { LoadPropertyDatas("Cross", bReload, objProperty); }
        if (bAttackRange) { LoadPropertyDatas("Range", bReload, objProperty); }
        if (bAttackMoveBack) { LoadPropertyDatas("Repel", bReload, objProperty); }
        if (bAttackEjectNum) { LoadPropertyDatas("Ejects", bReload, objProperty); }
        if (bAttackMoveSlowTime) { LoadPropertyDatas("Slow", bReload, objProperty); }
        if (bAttackBulletNum) { LoadPropertyDatas("Bullets", bReload, objProperty); }
        if (bIsAmmo) { LoadPropertyDatas("Ammo", bReload, objProperty); }
        // The grid is enabled only after a rebuild; a single-row update leaves the layout
        // untouched.
        if (bReload)
            objShowPropertyParent.GetComponent<UIGrid>().enabled = true;
    }

    //加载Starts
    public void LoadStarts(string strWeaponType)
    {
        // Star lookup: finds the saved star count for the given key and passes it to ShowStarts. A
        // key that matches none of the eleven names leaves the count at 0, so all six stars are
        // drawn unlit. Each branch logs the stored value and then reads it again for use.
        int strBuyWpStarts = 0;

        //获取武器星数

        //弩
        if (strWeaponType == (PinyinHelper.GetPinyin("Crossbow")))
        {
            // Crossbow branch: the stored count under WD_BOW_STARTS. The remaining branches differ
            // only in the name compared and the star key read.
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_STARTS);
        }
        //手枪
        if (strWeaponType == (PinyinHelper.GetPinyin("Pistol")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_STARTS);
        }
        //自动步枪
        if (strWeaponType == (PinyinHelper.GetPinyin("MachineGun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_STARTS);
        }
        //狙击
        if (strWeaponType == (PinyinHelper.GetPinyin("Sniper rifle")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_STARTS);
        }
        //冷冻
        if (strWeaponType == (PinyinHelper.GetPinyin("Cold Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_STARTS);
        }
        //导弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Rocket Launcher")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_STARTS);
        }
        //加特林
        if (strWeaponType == (PinyinHelper.GetPinyin("Gattling")))
        {
            // Gattling uses the WD_JIATELIN_STARTS key and the sawblade gun below uses
            // WD_JUPIAN_STARTS, so the key names do not follow the display names.
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_STARTS);
        }
        //锯片
        if (strWeaponType == (PinyinHelper.GetPinyin("Sawblade Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_STARTS);
        }
        //声波
        if (strWeaponType == (PinyinHelper.GetPinyin("Soundwave Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_STARTS);
        }
        //散弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Shotgun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_STARTS);
        }
        //激光
        if (strWeaponType == (PinyinHelper.GetPinyin("Laser Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_STARTS);
        }
        // ShowStarts runs once, after all the checks, whether or not any branch matched.
        ShowStarts(strBuyWpStarts);
    }

    /// <summary>
    /// Paints exactly six star sprites: the first nStartCount get "start1" and the rest "start0".
    /// For 4, children 0 to 3 show start1 and children 4 and 5 show start0. A count of 0 or below
    /// shows all six as start0, a count of 6 or more shows all six as start1, and children past
    /// index 5 are never touched.
    /// </summary>
    void ShowStarts(int nStartCount)
    {
        for (int i = 0; i < 6; i++)
        {
            if (i < nStartCount)
            {
               objWeaponStarts.transform.GetChild(i).GetComponent<UISprite>().spriteName = "start1";
            }
            else
            {
                objWeaponStarts.transform.GetChild(i).GetComponent<UISprite>().spriteName = "start0";
            }
        }
     }


    /// <summary>
    /// Plays the star-up effect on the highest lit star. It repeats LoadStarts' lookup of the
    /// stored count and spawns objUpStartEfx on child count minus one, so with 3 stored stars the
    /// effect appears on child 2, the third star. The count is read from storage, so the effect
    /// lands on a new star only if the raised count has already been saved.
    /// </summary>
    public void ShowStartUpEfx(string strWeaponType)
    {
        int strBuyWpStarts = 0;

        //获取武器星数

        //弩
        if (strWeaponType == (PinyinHelper.GetPinyin("Crossbow")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_STARTS);
        }
        //手枪
        if (strWeaponType == (PinyinHelper.GetPinyin("Pistol")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_STARTS);
        }
        //自动步枪
        if (strWeaponType == (PinyinHelper.GetPinyin("MachineGun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_STARTS);
        }
        //狙击
        if (strWeaponType == (PinyinHelper.GetPinyin("Sniper rifle")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_STARTS);
        }
        //冷冻
        if (strWeaponType == (PinyinHelper.GetPinyin("Cold Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_STARTS);
        }
        //导弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Rocket Launcher")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_STARTS);
        }
        //加特林
        if (strWeaponType == (PinyinHelper.GetPinyin("Gattling")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_STARTS);
        }
        //锯片
        if (strWeaponType == (PinyinHelper.GetPinyin("Sawblade Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_STARTS);
        }
        //声波
        if (strWeaponType == (PinyinHelper.GetPinyin("Soundwave Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_STARTS);
        }
        //散弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Shotgun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_STARTS);
        }
        //激光
        if (strWeaponType == (PinyinHelper.GetPinyin("Laser Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_STARTS).ToString());
            strBuyWpStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_STARTS);
        }
        // This Instantiate overload takes a world position and Quaternion.identity and gives no
        // parent, so the effect is created at the scene root and does not follow the star if the
        // panel moves.
        Instantiate(objUpStartEfx, objWeaponStarts.transform.GetChild(strBuyWpStarts - 1).transform.position, Quaternion.identity);
    }
    //加载Quality
    public void LoadQuality(string strWeaponType, bool bShowIco)
    {
        // Quality lookup: reads the saved quality for the key and hands it to ShowQuality. Here
        // ShowQuality is called inside each branch, so an unknown key changes nothing, whereas
        // LoadStarts still redraws the stars as 0. bShowIco is passed through to decide whether
        // the five quality toggles are reset.
        int strBuyWpQuality = 0;
        //弩
        if (strWeaponType == (PinyinHelper.GetPinyin("Crossbow")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //手枪
        if (strWeaponType == (PinyinHelper.GetPinyin("Pistol")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //自动步枪
        if (strWeaponType == (PinyinHelper.GetPinyin("MachineGun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //狙击
        if (strWeaponType == (PinyinHelper.GetPinyin("Sniper rifle")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //冷冻
        if (strWeaponType == (PinyinHelper.GetPinyin("Cold Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //导弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Rocket Launcher")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //加特林
        if (strWeaponType == (PinyinHelper.GetPinyin("Gattling")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //锯片
        if (strWeaponType == (PinyinHelper.GetPinyin("Sawblade Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //声波
        if (strWeaponType == (PinyinHelper.GetPinyin("Soundwave Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //散弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Shotgun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
        //激光
        if (strWeaponType == (PinyinHelper.GetPinyin("Laser Gun")))
        {
            Debug.Log(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_QUALITY).ToString());
            strBuyWpQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_QUALITY);
            ShowQuality(strBuyWpQuality, bShowIco);
        }
    }
    public void OpenUPStartCloseQuality() {
     }
    /// <summary>
    /// Maps a quality of 0 to 5 onto the toggles and this button's look. When ShowSelectIco is
    /// true, every toggle is first set false, and for quality 1 to 5 the matching one is then set
    /// true, so exactly one is on; quality 0 leaves all five off. Regardless of the flag, this
    /// object's UISprite and UIButton.normalSprite become "weponBG" for 0 or "weponQC1" to
    /// "weponQC5". Values outside 0 to 5 match no case and change nothing.
    /// </summary>
    void ShowQuality(int nQuality, bool ShowSelectIco)
    {
        switch (nQuality)
        {
            case 0:
                if (ShowSelectIco)
                {
                    objQualityLv1.GetComponent<UIToggle>().value = false;
                    objQualityLv2.GetComponent<UIToggle>().value = false;
                    objQualityLv3.GetComponent<UIToggle>().value = false;
                    objQualityLv4.GetComponent<UIToggle>().value = false;
                    objQualityLv5.GetComponent<UIToggle>().value = false;

                    objQualityLv1.GetComponent<UIToggle>().Set(false);
                    objQualityLv2.GetComponent<UIToggle>().Set(false);
                    objQualityLv3.GetComponent<UIToggle>().Set(false);
                    objQualityLv4.GetComponent<UIToggle>().Set(false);
                    objQualityLv5.GetComponent<UIToggle>().Set(false);
                }
                // normalSprite is written together with spriteName because NGUI's UIButton puts
                // its normalSprite back on the sprite when it returns to its normal state, which
                // would undo the change after a hover or press.
                GetComponent<UISprite>().spriteName = "weponBG";
                GetComponent<UIButton>().normalSprite = "weponBG";
                break;
            case 1:
                if (ShowSelectIco)
                {
                    // All five are cleared before one is turned on, so a toggle left on by a
                    // previously shown weapon does not stay on.
                    objQualityLv1.GetComponent<UIToggle>().value = false;
                    objQualityLv2.GetComponent<UIToggle>().value = false;
                    objQualityLv3.GetComponent<UIToggle>().value = false;
                    objQualityLv4.GetComponent<UIToggle>().value = false;
                    objQualityLv5.GetComponent<UIToggle>().value = false;

                    objQualityLv1.GetComponent<UIToggle>().value = true;
                    objQualityLv1.GetComponent<UIToggle>().Set(true);
                    

                }
                GetComponent<UISprite>().spriteName = "weponQC1";
                GetComponent<UIButton>().normalSprite = "weponQC1";
                break;
            case 2:
                if (ShowSelectIco)
                {
                    objQualityLv1.GetComponent<UIToggle>().value = false;
                    objQualityLv2.GetComponent<UIToggle>().value = false;
                    objQualityLv3.GetComponent<UIToggle>().value = false;
                    objQualityLv4.GetComponent<UIToggle>().value = false;
                    objQualityLv5.GetComponent<UIToggle>().value = false;

                    objQualityLv2.GetComponent<UIToggle>().value = true;
                    objQualityLv2.GetComponent<UIToggle>().Set(true);
                    
                }
                GetComponent<UISprite>().spriteName = "weponQC2";
                GetComponent<UIButton>().normalSprite = "weponQC2";
                break;
            case 3:
                if (ShowSelectIco)
                {
                    objQualityLv1.GetComponent<UIToggle>().value = false;
                    objQualityLv2.GetComponent<UIToggle>().value = false;
                    objQualityLv3.GetComponent<UIToggle>().value = false;
                    objQualityLv4.GetComponent<UIToggle>().value = false;
                    objQualityLv5.GetComponent<UIToggle>().value = false;

                    objQualityLv3.GetComponent<UIToggle>().value = true;
                    objQualityLv3.GetComponent<UIToggle>().Set(true);
                    
                }
                GetComponent<UISprite>().spriteName = "weponQC3";
                GetComponent<UIButton>().normalSprite = "weponQC3";
                break;
            case 4:
                if (ShowSelectIco)
                {
                    objQualityLv1.GetComponent<UIToggle>().value = false;
                    objQualityLv2.GetComponent<UIToggle>().value = false;
                    objQualityLv3.GetComponent<UIToggle>().value = false;
                    objQualityLv4.GetComponent<UIToggle>().value = false;
                    objQualityLv5.GetComponent<UIToggle>().value = false;

                    objQualityLv4.GetComponent<UIToggle>().value = true;
                    objQualityLv4.GetComponent<UIToggle>().Set(true);
                }
                GetComponent<UISprite>().spriteName = "weponQC4";
                GetComponent<UIButton>().normalSprite = "weponQC4";
                break;
            case 5:
                if (ShowSelectIco)
                {
                    objQualityLv1.GetComponent<UIToggle>().value = false;
                    objQualityLv2.GetComponent<UIToggle>().value = false;
                    objQualityLv3.GetComponent<UIToggle>().value = false;
                    objQualityLv4.GetComponent<UIToggle>().value = false;
                    objQualityLv5.GetComponent<UIToggle>().value = false;

                    objQualityLv5.GetComponent<UIToggle>().value = true;
                    objQualityLv5.GetComponent<UIToggle>().Set(true);
                    
                }
                GetComponent<UISprite>().spriteName = "weponQC5";
                GetComponent<UIButton>().normalSprite = "weponQC5";
                break;
        }
    }
    //加载子弹
    public void LoadAmmo(string strWeaponType)
    {
        // Ammo and price panel for one weapon key. The first three weapons show infinite ammo and
        // an ammo price of 0; the others show stored current/max ammo and a fixed price from
        // DefaultWeaponDatas. Each branch then compares the stored pieces with the weapon's
        // requirement and computes the next star price by compound growth. strBuyAmmoGold holds
        // that star price, not an ammo price, and a key matching no branch leaves every label as
        // it was.
        int strNowammo = 0;
        int strMaxammo = 0;
        int strBuyAmmoGold = 0;
        //弩
        if (strWeaponType == (PinyinHelper.GetPinyin("Crossbow")))
        {
            // Crossbow: the infinity sign and a 0 ammo price are fixed text, and no ammo value is
            // read from storage. The pistol and machine gun branches do the same.
            objAmmoShow.GetComponent<UILabel>().text = "∞";
            objBuyAmmoGOld.GetComponent<UILabel>().text = "0";

            int tmpBowHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpBowHaveQualityPieces.ToString();

            // At or above the requirement, the label is clamped to "required/required" and the
            // slider to full: 25 stored pieces against a requirement of 20 reads "20/20" and shows
            // the full-piece effect. The raw 25 is still shown in objHaveQualityPieces.
            if (tmpBowHaveQualityPieces >= DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpBowHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES.ToString();
                // Below the requirement, the slider gets the plain ratio. The float cast makes it
                // a real division: 7 of 20 gives 0.35 and the label "7/20". Without the cast,
                // integer division would give 0 for every count under the requirement.
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpBowHaveQualityPieces / DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            // Stars and quality are read again here for the price and the max checks,
            // independently of what LoadStarts and LoadQuality displayed.
            int tmpBowStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_STARTS);
            int tmpBowQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_QUALITY);
            // With both caps reached, 6 stars and quality 5, the star price label becomes "Star
            // MAX" and the piece label "Quality MAX", overwriting the count written above. The
            // slider and the full-piece effect keep the state set above.
            if (tmpBowStarts >= 6 && tmpBowQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                // With quality capped but fewer than 6 stars, only the piece label is replaced,
                // and a star price is still calculated below.
                if (tmpBowQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                // The step count treats each quality level as six stars, so stars and quality form
                // one running sequence: 2 stars at quality 1 gives 2 + 1 * 6 = 8 steps. The local
                // variable is reused to hold this step count.
                tmpBowStarts = tmpBowStarts + tmpBowQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.BOW_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpBowStarts; i++)
                {
                    // Each step adds 20 percent of the current price, truncated to an int. From a
                    // base of 100 with 8 steps: 120, 144, 172, 206, 247, 296, 355, 426. Because of
                    // the truncation, a base below 5 never grows: 4 stays 4, since 0.2 * 4
                    // truncates to 0.
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //手枪
        if (strWeaponType == (PinyinHelper.GetPinyin("Pistol")))
        {
            // Pistol: the same steps as the crossbow branch, with the PISTOL storage keys and
            // DefaultWeaponDatas constants.
            objAmmoShow.GetComponent<UILabel>().text = "∞";
            objBuyAmmoGOld.GetComponent<UILabel>().text = "0";

            int tmpPistolHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpPistolHaveQualityPieces.ToString();

            if (tmpPistolHaveQualityPieces >= DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpPistolHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpPistolHaveQualityPieces / DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpPistolStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_STARTS);
            int tmpPistolQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_QUALITY);
            if (tmpPistolStarts >= 6 && tmpPistolQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpPistolQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpPistolStarts = tmpPistolStarts + tmpPistolQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.PISTOL_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpPistolStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //自动步枪
        if (strWeaponType == (PinyinHelper.GetPinyin("MachineGun")))
        {
            // Machine gun: the last branch with fixed infinite-ammo text; the price and piece
            // logic is unchanged.
            objAmmoShow.GetComponent<UILabel>().text = "∞";
            objBuyAmmoGOld.GetComponent<UILabel>().text = "0";

            int tmpMachginGunHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpMachginGunHaveQualityPieces.ToString();

            if (tmpMachginGunHaveQualityPieces >= DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpMachginGunHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpMachginGunHaveQualityPieces / DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpMachginGunStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_STARTS);
            int tmpMachginGunQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_QUALITY);
            if (tmpMachginGunStarts >= 6 && tmpMachginGunQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpMachginGunQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpMachginGunStarts = tmpMachginGunStarts + tmpMachginGunQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.MACHINEGUN_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpMachginGunStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //狙击
        if (strWeaponType == (PinyinHelper.GetPinyin("Sniper rifle")))
        {
            // From the sniper rifle on, ammo is finite. The label shows stored current over stored
            // maximum ammo, for example "3/10", and the ammo price comes from the weapon's
            // BUJI_BUYAMMOGOLD constant instead of 0.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.SNIPERRIFLE_BUJI_BUYAMMOGOLD.ToString();

            int tmpSniperRifleHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpSniperRifleHaveQualityPieces.ToString();

            if (tmpSniperRifleHaveQualityPieces >= DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpSniperRifleHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpSniperRifleHaveQualityPieces / DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpSniperRifleStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_STARTS);
            int tmpSniperRifleQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_QUALITY);
            // The same cap rule as the crossbow: only 6 or more stars together with quality 5 or
            // more replace the star price with "Star MAX".
            if (tmpSniperRifleStarts >= 6 && tmpSniperRifleQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpSniperRifleQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpSniperRifleStarts = tmpSniperRifleStarts + tmpSniperRifleQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpSniperRifleStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //冷冻
        if (strWeaponType == (PinyinHelper.GetPinyin("Cold Gun")))
        {
            // Cold gun: the same layout as the sniper rifle, read through the COOL storage keys
            // and constants.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.COOL_BUJI_BUYAMMOGOLD.ToString();

            int tmpColdHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpColdHaveQualityPieces.ToString();

            if (tmpColdHaveQualityPieces >= DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpColdHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpColdHaveQualityPieces / DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpColdStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_STARTS);
            int tmpColdQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_QUALITY);
            if (tmpColdStarts >= 6 && tmpColdQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpColdQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpColdStarts = tmpColdStarts + tmpColdQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.COOL_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpColdStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //导弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Rocket Launcher")))
        {
            // Rocket launcher: the same layout, through the ROCK keys. Start's debug line reads
            // this branch's piece key.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.ROCK_BUJI_BUYAMMOGOLD.ToString();

            int tmpRockHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpRockHaveQualityPieces.ToString();

            if (tmpRockHaveQualityPieces >= DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpRockHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpRockHaveQualityPieces / DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpRockStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_STARTS);
            int tmpRockQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_QUALITY);
            if (tmpRockStarts >= 6 && tmpRockQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpRockQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpRockStarts = tmpRockStarts + tmpRockQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.ROCK_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpRockStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //加特林
        if (strWeaponType == (PinyinHelper.GetPinyin("Gattling")))
        {
            // Gattling: the same layout, through the JIATELIN storage keys and constants.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.JIATELIN_BUJI_BUYAMMOGOLD.ToString();

            int tmpGattlingHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpGattlingHaveQualityPieces.ToString();

            if (tmpGattlingHaveQualityPieces >= DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpGattlingHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpGattlingHaveQualityPieces / DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpGattlingStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_STARTS);
            int tmpGattlingQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_QUALITY);
            if (tmpGattlingStarts >= 6 && tmpGattlingQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpGattlingQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpGattlingStarts = tmpGattlingStarts + tmpGattlingQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.JIATELIN_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpGattlingStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //锯片
        if (strWeaponType == (PinyinHelper.GetPinyin("Sawblade Gun")))
        {
            // Sawblade gun: the same layout, through the JUPIAN storage keys and constants.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.JUPIAN_BUJI_BUYAMMOGOLD.ToString();

            int tmpJuPianHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpJuPianHaveQualityPieces.ToString();

            if (tmpJuPianHaveQualityPieces >= DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpJuPianHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpJuPianHaveQualityPieces / DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpJuPianStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_STARTS);
            int tmpJuPianQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_QUALITY);
            if (tmpJuPianStarts >= 6 && tmpJuPianQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpJuPianQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpJuPianStarts = tmpJuPianStarts + tmpJuPianQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.JUPIAN_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpJuPianStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //声波
        if (strWeaponType == (PinyinHelper.GetPinyin("Soundwave Gun")))
        {
            // Soundwave gun: the same layout, through the SHENGBO storage keys and constants.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.SHENGBO_BUJI_BUYAMMOGOLD.ToString();

            int tmpShengboHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpShengboHaveQualityPieces.ToString();

            if (tmpShengboHaveQualityPieces >= DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpShengboHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpShengboHaveQualityPieces / DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpShengboStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_STARTS);
            int tmpShengboQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_QUALITY);
            if (tmpShengboStarts >= 6 && tmpShengboQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpShengboQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpShengboStarts = tmpShengboStarts + tmpShengboQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.SHENGBO_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpShengboStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //散弹
        if (strWeaponType == (PinyinHelper.GetPinyin("Shotgun")))
        {
            // Shotgun: the same layout, through the SANDAN storage keys and constants.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.SANDAN_BUJI_BUYAMMOGOLD.ToString();

            int tmpSanDanHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpSanDanHaveQualityPieces.ToString();

            if (tmpSanDanHaveQualityPieces >= DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpSanDanHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpSanDanHaveQualityPieces / DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpSanDanStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_STARTS);
            int tmpSanDanQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_QUALITY);
            if (tmpSanDanStarts >= 6 && tmpSanDanQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpSanDanQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpSanDanStarts = tmpSanDanStarts + tmpSanDanQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.SANDAN_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpSanDanStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
        //激光
        if (strWeaponType == (PinyinHelper.GetPinyin("Laser Gun")))
        {
            // Laser gun: the last branch, through the JIGUANG storage keys and constants. The
            // price loop is the same 20 percent compound growth over stars plus quality times six.
            strNowammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_AMMONOW);
            strMaxammo = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_AMMOMAX);
            objAmmoShow.GetComponent<UILabel>().text = strNowammo.ToString() + "/" + strMaxammo.ToString();
            objBuyAmmoGOld.GetComponent<UILabel>().text = DefaultWeaponDatas.JIGUANG_BUJI_BUYAMMOGOLD.ToString();

            int tmpJiGuangHaveQualityPieces = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_HAVEQUALITYPIECES);
            objHaveQualityPieces.GetComponent<UILabel>().text = tmpJiGuangHaveQualityPieces.ToString();

            if (tmpJiGuangHaveQualityPieces >= DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES)
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES.ToString() + "/" + DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = 1;
                objPieceFullEfx.SetActive(true);
            }
            else
            {
                objBuyQualityPieces.GetComponent<UILabel>().text = tmpJiGuangHaveQualityPieces.ToString() + "/" + DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES.ToString();
                objBuyQualityPrg.GetComponent<UISlider>().value = (float)tmpJiGuangHaveQualityPieces / DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES;
                objPieceFullEfx.SetActive(false);
            }
            int tmpJiGuangStarts = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_STARTS);
            int tmpJiGuangQuality = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_QUALITY);
            if (tmpJiGuangStarts >= 6 && tmpJiGuangQuality >= 5)
            {
                objBuyStartGOld.GetComponent<UILabel>().text = "Star MAX";
                objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX";
            }
            else
            {
                if (tmpJiGuangQuality >= 5)
                { objBuyQualityPieces.GetComponent<UILabel>().text = "Quality MAX"; }
                tmpJiGuangStarts = tmpJiGuangStarts + tmpJiGuangQuality * 6;
                strBuyAmmoGold = DefaultWeaponDatas.JIGUANG_LEVELUP_STARTSBASEGOLD;
                for (int i = 0; i < tmpJiGuangStarts; i++)
                {
                    strBuyAmmoGold = strBuyAmmoGold + (int)(0.2F * strBuyAmmoGold);//升级金币增长
                }
                objBuyStartGOld.GetComponent<UILabel>().text = strBuyAmmoGold.ToString();
            }
        }
    }
    //加载武器属性信息
    void LoadPropertyDatas(string strPropertyType, bool bReload, GameObject objProperty)
    {
        // Fills one property row for the weapon in UIRunDatas.STR_UI_SELECTWEAPONTYPE. Each weapon
        // branch reads the stored level for strPropertyType into strNowlv and the cap from
        // DefaultWeaponDatas into nMaxlv, and names the weapon does not use are empty blocks. The
        // target is objProperty when given, otherwise the template objWeaponProperty. With bReload
        // true, a clone of the template is added under objShowPropertyParent and, if the level has
        // reached the cap, switched to its max display.
        string strLV = "Lv.";
        string strNowlv = string.Empty;
        string strPROPERTYNAME = string.Empty;
        string strAddData = string.Empty;
        int nMaxlv = 0;
        int nAddData = 0;
        //获取属性信息
        //弩
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Crossbow"))
        {
            // Crossbow: Critical, Power, Speed and Repel read data. Cross, Ejects, Range, Reload
            // and Slow are empty blocks, and Ammo and Bullets are not checked at all.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.BOW_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.BOW_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.BOW_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPFIREMOVEBACKLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.BOW_LEVELMAX_FIREMOVEBACK;
            }//击退
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }

        }
        //手枪
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Pistol"))
        {
            // Pistol: Cross, Critical, Power and Speed read data, with Cross taken from the
            // SHOTBREAK level key.
            if (strPropertyType == "Cross") //破击
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPSHOTBREAKLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.PISTOL_LEVELMAX_SHOTBREAK;
            }
            if (strPropertyType == "Critical")//暴击
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.PISTOL_LEVELMAX_DOUBLEPOWER;
            }
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")//攻击
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.PISTOL_LEVELMAX_POWER;
            }
            if (strPropertyType == "Speed")//射速
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.PISTOL_LEVELMAX_FIRESPEED;
            }
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
        }
        //自动步枪
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("MachineGun"))
        {
            // Machine gun: only Critical, Power and Speed read data.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.MACHINEGUN_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.MACHINEGUN_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.MACHINEGUN_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
        }
        //狙击
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            // Sniper rifle: Cross, Critical, Power, Speed, Reload and Ammo read data.
            if (strPropertyType == "Cross")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPSHOTBREAKLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_SHOTBREAK;
            }//破击
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPRELOADTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_RELOADTIME;
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_AMMO;
            }
        }
        //冷冻
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Cold Gun"))
        {
            // Cold gun: Critical, Power, Speed, Range, Slow and Ammo. It is the only weapon with a
            // Slow level here.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.COOL_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.COOL_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.COOL_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPRANGELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.COOL_LEVELMAX_RANGE;
            }//范围
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPSLOWTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.COOL_LEVELMAX_SLOWTIME;
            }//减速
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.COOL_LEVELMAX_AMMO;
            }
        }
        //导弹
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            // Rocket launcher: Critical, Power, Speed, Range and Ammo. Range is read only here and
            // on the cold gun.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.ROCK_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.ROCK_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.ROCK_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPRANGELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.ROCK_LEVELMAX_RANGE;
            }//范围
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.ROCK_LEVELMAX_AMMO;
            }
        }
        //加特林
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Gattling"))
        {
            // Gattling: Critical, Power, Speed, Reload and Ammo.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIATELIN_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIATELIN_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIATELIN_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPRELOADTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIATELIN_LEVELMAX_RELOADTIME;
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIATELIN_LEVELMAX_AMMO;
            }
        }
        //锯片
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            // Sawblade gun: Critical, Ejects, Power, Speed, Reload and Ammo. It is the only weapon
            // with an Ejects level.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JUPIAN_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPEJECTNUMLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JUPIAN_LEVELMAX_EJECTNUM;
            }//弹射
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JUPIAN_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JUPIAN_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPRELOADTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JUPIAN_LEVELMAX_RELOADTIME;
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JUPIAN_LEVELMAX_AMMO;
            }
        }
        //声波
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            // Soundwave gun: Critical, Power, Speed, Repel, Reload and Ammo. Repel is read only
            // here and on the crossbow.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SHENGBO_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SHENGBO_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SHENGBO_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPFIREMOVEBACKLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SHENGBO_LEVELMAX_FIREMOVEBACK;
            }//击退
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPRELOADTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SHENGBO_LEVELMAX_RELOADTIME;
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SHENGBO_LEVELMAX_AMMO;
            }
        }
        //散弹
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Shotgun"))
        {
            // Shotgun: Critical, Power, Speed, Reload, Bullets and Ammo. It is the only weapon
            // that handles Bullets, so the bAttackBulletNum flag has data only for it.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SANDAN_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SANDAN_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SANDAN_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPRELOADTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SANDAN_LEVELMAX_RELOADTIME;
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Bullets")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPBULLETNUMLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SANDAN_LEVELMAX_BULLETNUM;
            }//弹道
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.SANDAN_LEVELMAX_AMMO;
            }
        }
        //激光
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Laser Gun"))
        {
            // Laser gun: Critical, Power, Speed, Reload and Ammo.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPDOUBLEPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIGUANG_LEVELMAX_DOUBLEPOWER;
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPFIREPOWERLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIGUANG_LEVELMAX_POWER;
            }//攻击
            if (strPropertyType == "Speed")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPFIRESPEEDLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIGUANG_LEVELMAX_FIRESPEED;
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPRELOADTIMELEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIGUANG_LEVELMAX_RELOADTIME;
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                strNowlv = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPAMMOLEVEL).ToString();
                nMaxlv = DefaultWeaponDatas.JIGUANG_LEVELMAX_AMMO;
            }
        }
        //加载属性图标和名称
        if (objProperty != null)
        {
            // The name label shows the English name used for matching, such as "Critical", exactly
            // as passed in.
            objProperty.GetComponent<UISetPropertyObj>().objPropertyName.GetComponent<UILabel>().text = strPropertyType;
        }
        else
        {
            objWeaponProperty.GetComponent<UISetPropertyObj>().objPropertyName.GetComponent<UILabel>().text = strPropertyType;
        }
        //加载属性等级
        if (objProperty != null)
        {
            // The level text is "Lv." followed by the stored level, for example "Lv.3". The
            // progress slider below maps level 1 to 0 and the cap to 1 through (level - 1) / (cap
            // - 1): level 3 with cap 5 gives 2 / 4 = 0.5, a float division because
            // Convert.ToSingle yields a float. The upgrade button is then renamed to
            // PinyinHelper.GetPinyin of the property name, the key LoadNowUpProperty maps back.
            objProperty.GetComponent<UISetPropertyObj>().objPropertyLV.GetComponent<UILabel>().text = strLV + strNowlv;
            //加载属性进度
            objProperty.GetComponent<UISetPropertyObj>().objPropertyProgress.GetComponent<UISlider>().value = ((Convert.ToSingle(strNowlv) - 1) / (nMaxlv - 1));
            //加载升级按钮名称
            objProperty.GetComponent<UISetPropertyObj>().objPropertyLVUpBtn.name = PinyinHelper.GetPinyin(strPropertyType);

        }
        else
        {
            // The same three writes go into the template when no row object was passed; the
            // AddChild below then clones it with these values already in place.
            objWeaponProperty.GetComponent<UISetPropertyObj>().objPropertyLV.GetComponent<UILabel>().text = strLV + strNowlv;
            //加载属性进度
            objWeaponProperty.GetComponent<UISetPropertyObj>().objPropertyProgress.GetComponent<UISlider>().value = ((Convert.ToSingle(strNowlv) - 1) / (nMaxlv - 1));
            //加载升级按钮名称
            objWeaponProperty.GetComponent<UISetPropertyObj>().objPropertyLVUpBtn.name = PinyinHelper.GetPinyin(strPropertyType);
        }

        if (bReload)
        {
            // A row is added only with bReload. The clone copies the template objWeaponProperty as
            // it stands now, which is the freshly filled state when objProperty was null.
            GameObject objShowPropertyItem = NGUITools.AddChild(objShowPropertyParent, objWeaponProperty);
            // strNowlv is parsed back to a number and compared with nMaxlv. At or above the cap,
            // the new row gets the max display, with false as the first argument of
            // ShowLvMaxAndData and the value from GetMaxProprtyData for the same property name.
            if (Convert.ToSingle(strNowlv) >= nMaxlv)
            {
                objShowPropertyItem.GetComponent<UISetPropertyObj>().ShowLvMaxAndData(false, GetMaxProprtyData(strPropertyType));
            }
        }
    }

    //获取升级费用
    private int GetNextLevelMoney(int MoenyBase, int nLevel)
    {
        // Returns MoenyBase times (nLevel + 1), built by repeated addition: base 50 at level 3
        // gives 50 + 50 + 50 + 50 = 200. An nLevel of 0 or less returns the base unchanged. The
        // star price in LoadAmmo uses its own 20 percent growth instead of this.
        int nReturn = MoenyBase;
        for (int i = 0; i < nLevel; i++)
        {
            nReturn = nReturn + MoenyBase;//升级金币增长
        }
        return nReturn;
    }
    //获取下一级属性值
    private int GetNextLevelData(int DataBase, int nAddData, int nLevel)
    {
        // Linear growth, DataBase + nAddData * nLevel, built by repeated addition: base 10, step
        // 2, level 5 gives 20. An nLevel of 0 or less returns DataBase. GetMaxProprtyData calls it
        // with the stored base value, the per-level increment from DefaultWeaponDatas and the
        // stored level.
        int nReturn = DataBase;
        for (int i = 0; i < nLevel; i++)
        {
            nReturn = nReturn + nAddData;
        }
        return nReturn;
    }

    /// <summary>
    /// The same arithmetic as GetNextLevelData under a separate name: DataBase plus nAddData added
    /// nLevel times, so base 5, step 3, level 4 gives 17.
    /// </summary>
    private int GetNextAmmoData(int DataBase, int nAddData, int nLevel)
    {
        int nReturn = DataBase;
        for (int i = 0; i < nLevel; i++)
        {
            nReturn = nReturn + nAddData;
        }
        return nReturn;
    }

    //获取属性满级值
    public int GetMaxProprtyData(string strPropertyType)
    {
        //满级之后返回计算出的属性值
        int strReturnValue = 0;
        // Returns the value a property has reached once its level is at the cap, for the weapon in
        // UIRunDatas.STR_UI_SELECTWEAPONTYPE. Below the cap, or for a name the weapon does not
        // handle, it returns 0. Most properties are computed as stored base + increment * level
        // through GetNextLevelData; Ammo instead returns the stored maximum ammo directly.
        int tmpUpLevel = 0;
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Crossbow"))
        {
            // Crossbow: Critical, Power, Speed and Repel, the same set LoadPropertyDatas reads
            // levels for.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPDOUBLEPOWERLEVEL);
                // The cap check repeats the one LoadPropertyDatas makes before calling here,
                // reading the level from storage again.
                if (tmpUpLevel >= DefaultWeaponDatas.BOW_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_DOUBLEPOWER), DefaultWeaponDatas.BOW_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.BOW_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_FIREPOWER), DefaultWeaponDatas.BOW_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.BOW_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_FIRESPEED), DefaultWeaponDatas.BOW_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_UPFIREMOVEBACKLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.BOW_LEVELMAX_FIREMOVEBACK)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_BOW_FIREMOVEBACK), DefaultWeaponDatas.BOW_LEVELUP_ADDFIREMOVEBACK, tmpUpLevel); }
            }//击退
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
        }
        //手枪
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Pistol"))
        {
            // Pistol: Cross, computed from WD_PISTOL_SHOTBREAK and its increment, plus Critical,
            // Power and Speed.
            if (strPropertyType == "Cross")//破击
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPSHOTBREAKLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.PISTOL_LEVELMAX_SHOTBREAK)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_SHOTBREAK), DefaultWeaponDatas.PISTOL_LEVELUP_ADDSHOTBREAK, tmpUpLevel); }
            }
            if (strPropertyType == "Critical")//暴击
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.PISTOL_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_DOUBLEPOWER), DefaultWeaponDatas.PISTOL_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")//攻击
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.PISTOL_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_FIREPOWER), DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }
            if (strPropertyType == "Speed")//射速
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.PISTOL_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_PISTOL_FIRESPEED), DefaultWeaponDatas.PISTOL_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
        }
        //自动步枪
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("MachineGun"))
        {
            // Machine gun: Critical, Power and Speed only; any other name returns 0.
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.MACHINEGUN_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_DOUBLEPOWER), DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.MACHINEGUN_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_FIREPOWER), DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.MACHINEGUN_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_MACHINEGUN_FIRESPEED), DefaultWeaponDatas.MACHINEGUN_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
        }
        //狙击
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            // Sniper rifle: Cross, Critical, Power, Speed, Reload and Ammo, matching its
            // LoadPropertyDatas branch.
            if (strPropertyType == "Cross")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPSHOTBREAKLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_SHOTBREAK)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_SHOTBREAK), DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDSHOTBREAK, tmpUpLevel); }
            }//破击
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_DOUBLEPOWER), DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_FIREPOWER), DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_FIRESPEED), DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPRELOADTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_RELOADTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_RELOADTIME), DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_ADDRELOADTIME, tmpUpLevel); }
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_UPAMMOLEVEL);
                // Ammo is not computed: at the cap, the stored AMMOMAX is returned as it is, the
                // same value LoadAmmo shows after the slash.
                if (tmpUpLevel >= DefaultWeaponDatas.SNIPERRIFLE_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SNIPERRIFLE_AMMOMAX); }
            }
        }
        //冷冻
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Cold Gun"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.COOL_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_DOUBLEPOWER), DefaultWeaponDatas.COOL_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.COOL_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_FIREPOWER), DefaultWeaponDatas.COOL_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.COOL_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_FIRESPEED), DefaultWeaponDatas.COOL_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPRANGELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.COOL_LEVELMAX_RANGE)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_RANGE), DefaultWeaponDatas.COOL_LEVELUP_ADDRANGE, tmpUpLevel); }
            }//范围
            if (strPropertyType == "Reload") { }
            // Cold gun Slow follows the same base + increment * level rule as the other computed
            // properties.
            if (strPropertyType == "Slow")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPSLOWTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.COOL_LEVELMAX_SLOWTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_SLOWTIME), DefaultWeaponDatas.COOL_LEVELUP_ADDSLOWTIME, tmpUpLevel); }
            }//减速
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.COOL_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_COOL_AMMOMAX); }
            }
        }
        //导弹
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.ROCK_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_DOUBLEPOWER), DefaultWeaponDatas.ROCK_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.ROCK_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_FIREPOWER), DefaultWeaponDatas.ROCK_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.ROCK_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_FIRESPEED), DefaultWeaponDatas.ROCK_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range")
            {
                // Rocket launcher Range: the stored base plus the Range increment times the level.
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPRANGELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.ROCK_LEVELMAX_RANGE)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_RANGE), DefaultWeaponDatas.ROCK_LEVELUP_ADDRANGE, tmpUpLevel); }
            }//范围
            if (strPropertyType == "Reload") { }
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.ROCK_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_ROCK_AMMOMAX); }
            }
        }
        //加特林
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Gattling"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIATELIN_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_DOUBLEPOWER), DefaultWeaponDatas.JIATELIN_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIATELIN_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_FIREPOWER), DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIATELIN_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_FIRESPEED), DefaultWeaponDatas.JIATELIN_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                // Gattling Reload is handled like the other computed properties; its Ammo below
                // returns the stored maximum.
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPRELOADTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIATELIN_LEVELMAX_RELOADTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_RELOADTIME), DefaultWeaponDatas.JIATELIN_LEVELUP_ADDRELOADTIME, tmpUpLevel); }
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIATELIN_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIATELIN_AMMOMAX); }
            }
        }
        //锯片
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JUPIAN_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_DOUBLEPOWER), DefaultWeaponDatas.JUPIAN_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects")
            {
                // Sawblade gun Ejects: the stored base plus the Ejects increment times the level.
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPEJECTNUMLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JUPIAN_LEVELMAX_EJECTNUM)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_EJECTNUM), DefaultWeaponDatas.JUPIAN_LEVELUP_ADDEJECTNUM, tmpUpLevel); }
            }//弹射
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JUPIAN_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_FIREPOWER), DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JUPIAN_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_FIRESPEED), DefaultWeaponDatas.JUPIAN_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPRELOADTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JUPIAN_LEVELMAX_RELOADTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_RELOADTIME), DefaultWeaponDatas.JUPIAN_LEVELUP_ADDRELOADTIME, tmpUpLevel); }
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JUPIAN_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JUPIAN_AMMOMAX); }
            }
        }
        //声波
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SHENGBO_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_DOUBLEPOWER), DefaultWeaponDatas.SHENGBO_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SHENGBO_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_FIREPOWER), DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SHENGBO_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_FIRESPEED), DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel")
            {
                // Soundwave gun Repel uses the FIREMOVEBACK keys, like the crossbow's Repel.
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPFIREMOVEBACKLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SHENGBO_LEVELMAX_FIREMOVEBACK)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_FIREMOVEBACK), DefaultWeaponDatas.SHENGBO_LEVELUP_ADDFIREMOVEBACK, tmpUpLevel); }
            }//击退
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPRELOADTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SHENGBO_LEVELMAX_RELOADTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_RELOADTIME), DefaultWeaponDatas.SHENGBO_LEVELUP_ADDRELOADTIME, tmpUpLevel); }
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SHENGBO_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SHENGBO_AMMOMAX); }
            }
        }
        //散弹
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Shotgun"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SANDAN_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_DOUBLEPOWER), DefaultWeaponDatas.SANDAN_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SANDAN_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_FIREPOWER), DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SANDAN_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_FIRESPEED), DefaultWeaponDatas.SANDAN_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPRELOADTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SANDAN_LEVELMAX_RELOADTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_RELOADTIME), DefaultWeaponDatas.SANDAN_LEVELUP_ADDRELOADTIME, tmpUpLevel); }
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Bullets")//弹道
            {
                // Shotgun Bullets: the stored base plus the Bullets increment times the level.
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPBULLETNUMLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SANDAN_LEVELMAX_BULLETNUM)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_BULLETNUM), DefaultWeaponDatas.SANDAN_LEVELUP_ADDBULLETNUM, tmpUpLevel); }
            }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.SANDAN_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_SANDAN_AMMOMAX); }
            }
        }
        //激光
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Laser Gun"))
        {
            if (strPropertyType == "Cross") { }
            if (strPropertyType == "Critical")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPDOUBLEPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIGUANG_LEVELMAX_DOUBLEPOWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_DOUBLEPOWER), DefaultWeaponDatas.JIGUANG_LEVELUP_ADDDOUBLEPOWER, tmpUpLevel); }
            }//暴击
            if (strPropertyType == "Ejects") { }
            if (strPropertyType == "Power")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPFIREPOWERLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIGUANG_LEVELMAX_POWER)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_FIREPOWER), DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIREPOWER, tmpUpLevel); }
            }//攻击
            if (strPropertyType == "Speed")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPFIRESPEEDLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIGUANG_LEVELMAX_FIRESPEED)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_FIRESPEED), DefaultWeaponDatas.JIGUANG_LEVELUP_ADDFIRESPEED, tmpUpLevel); }
            }//射速
            if (strPropertyType == "Repel") { }
            if (strPropertyType == "Range") { }
            if (strPropertyType == "Reload")
            {
                // Laser gun Reload; its Ammo below, like every Ammo branch, returns the stored
                // maximum instead of computing a value.
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPRELOADTIMELEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIGUANG_LEVELMAX_RELOADTIME)
                { strReturnValue = GetNextLevelData(AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_RELOADTIME), DefaultWeaponDatas.JIGUANG_LEVELUP_ADDRELOADTIME, tmpUpLevel); }
            }//换弹
            if (strPropertyType == "Slow") { }
            if (strPropertyType == "Ammo")
            {
                tmpUpLevel = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_UPAMMOLEVEL);
                if (tmpUpLevel >= DefaultWeaponDatas.JIGUANG_LEVELMAX_AMMO)
                { strReturnValue = AntiDataManager.LoadIntData(WeaponDatasRecord.WD_JIGUANG_AMMOMAX); }
            }
        }
        // 0 means not yet at the cap or not handled for this weapon. LoadPropertyDatas calls this
        // method only after finding the level at or above the cap.
        return strReturnValue;
    }
}
