/*
 * Builds a refill panel for up to two equipped special weapons, showing only those whose current
 * ammo is below their maximum. Start reads the two slot strings and flags each slot that needs
 * ammo. It then lays out the panel for the both, first-only or second-only case, filling each
 * shown row's icon, ammo fraction, price label and buy-button name. Four lookup helpers map a
 * weapon string to a price, a stored current or maximum count, or a sprite name, falling back to 0
 * or an empty string for strings they don't recognise. If neither slot needs ammo, Start changes
 * nothing and the panel keeps its scene layout.
 */
using UnityEngine;

public class UIWarRecharge : MonoBehaviour
{
    /// <summary>
    /// The Sp1 fields form the first slot's row: container, icon sprite, ammo slider, price label
    /// and buy button; the Sp2 fields mirror them for the second slot.
    /// </summary>
    public GameObject objUISp1Weapon;

    public GameObject objUISp1ICO;

    public GameObject objUISp1Prg;

    public GameObject objUISp1Gold;

    public GameObject objUISp1BuyAmmoBtn;

    public GameObject objUISp2Weapon;

    public GameObject objUISp2ICO;

    public GameObject objUISp2Prg;

    public GameObject objUISp2Gold;

    public GameObject objUISp2BuyAmmoBtn;

    /// <summary>
    /// Start places this below the weapon rows, at the mirror of the top row's y about the origin,
    /// e.g. 71 and -71.
    /// </summary>
    public GameObject objUIBtn;

    //两把武器都可补弹
    bool bIsSp1 = false;

    /// <summary>
    /// Set only in Start; true when slot two holds a recognised weapon whose ammo is below its
    /// maximum.
    /// </summary>
    bool bIsSp2 = false;

    /// <summary>
    /// Used both as the lookup key for the helpers and as the new name of the matching buy button.
    /// </summary>
    string strSp1Name;

    string strSp2Name;

    int fSp1NowAmmo;

    int fSp1MaxAmmo;

    int fSp2NowAmmo;

    int fSp2MaxAmmo;

    void Start()
    {
        // A null or unrecognised string passes the empty check but fails the ammo test, because
        // both getters return 0 and 0 < 0 is false.
        strSp1Name = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON1");

        // With 30 of 120 rounds the slot is flagged; with 120 of 120 it is not.
        if (strSp1Name != string.Empty && GetWeaponNowAmmo(strSp1Name) < GetWeaponMaxAmmo(strSp1Name))
        {
            bIsSp1 = true;
        }

        strSp2Name = AntiDataManager.LoadStringData("UD_EQ_SPWEAPON2");

        if (strSp2Name != string.Empty && GetWeaponNowAmmo(strSp2Name) < GetWeaponMaxAmmo(strSp2Name))
        {
            bIsSp2 = true;
        }

        // With both rows shown, row one goes to y 71 and this object to y -71; row two's position
        // is not set, so it stays where the scene placed it.
        if (bIsSp1 && bIsSp2)
        {
            objUISp1Weapon.transform.localPosition = new Vector3(0, 71, 0);

            objUIBtn.transform.localPosition = new Vector3(0, -71, 0);

            objUISp1ICO.GetComponent<UISprite>().spriteName = GetWeaponICOName(strSp1Name);

            objUISp2ICO.GetComponent<UISprite>().spriteName = GetWeaponICOName(strSp2Name);

            // The float casts avoid integer division: 30 / 120 as ints gives 0, while the cast
            // values give 0.25 for the slider.
            objUISp1Prg.GetComponent<UISlider>().value = (float)GetWeaponNowAmmo(strSp1Name) / (float)GetWeaponMaxAmmo(strSp1Name);

            objUISp2Prg.GetComponent<UISlider>().value = (float)GetWeaponNowAmmo(strSp2Name) / (float)GetWeaponMaxAmmo(strSp2Name);

            objUISp1Gold.GetComponent<UILabel>().text = GetWeaponGold(strSp1Name).ToString();

            objUISp2Gold.GetComponent<UILabel>().text = GetWeaponGold(strSp2Name).ToString();

            // Renaming the button to the weapon string is what UIWarBuyAmmo.OnClick matches
            // against when that component is on this button.
            objUISp1BuyAmmoBtn.name = strSp1Name;

            objUISp2BuyAmmoBtn.name = strSp2Name;
        }
        //反之则为单个武器可补弹
        else if (bIsSp1)
        {
            // A single row sits at y 35.5 with this object at -35.5, half the two-row offsets, and
            // the unused row is deactivated.
            objUISp1Weapon.transform.localPosition = new Vector3(0, 35.5f, 0);

            objUISp1ICO.GetComponent<UISprite>().spriteName = GetWeaponICOName(strSp1Name);

            objUISp1Prg.GetComponent<UISlider>().value = (float)GetWeaponNowAmmo(strSp1Name) / (float)GetWeaponMaxAmmo(strSp1Name);

            objUISp1Gold.GetComponent<UILabel>().text = GetWeaponGold(strSp1Name).ToString();

            objUISp1BuyAmmoBtn.name = strSp1Name;

            objUIBtn.transform.localPosition = new Vector3(0, -35.5f, 0);

            objUISp2Weapon.SetActive(false);
        }
        else if (bIsSp2)
        {
            // The second slot alone uses the same single-row layout in row two's container, and
            // row one is hidden.
            objUISp2Weapon.transform.localPosition = new Vector3(0, 35.5f, 0);

            objUISp2ICO.GetComponent<UISprite>().spriteName = GetWeaponICOName(strSp2Name);

            objUISp2Prg.GetComponent<UISlider>().value = (float)GetWeaponNowAmmo(strSp2Name) / (float)GetWeaponMaxAmmo(strSp2Name);

            objUISp2Gold.GetComponent<UILabel>().text = GetWeaponGold(strSp2Name).ToString();

            objUISp2BuyAmmoBtn.name = strSp2Name;

            objUIBtn.transform.localPosition = new Vector3(0, -35.5f, 0);

            objUISp1Weapon.SetActive(false);
        }
    }

    void Update()
    {

    }

    /// <summary>
    /// Each helper tests all eight names with separate ifs and returns the last match, or its
    /// starting value when none matches; the eight strings must stay identical across these helpers
    /// and UIWarBuyAmmo.OnClick.
    /// </summary>
    int GetWeaponGold(string strWeaponType)
    {
        // An unknown weapon yields price 0, which Start shows on the label as "0".
        int fGold = 0;

        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            // Prices come from DefaultWeaponDatas, not from the AntiDataManager store that holds
            // the ammo counts.
            fGold = DefaultWeaponDatas.SNIPERRIFLE_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))
        {
            fGold = DefaultWeaponDatas.COOL_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            fGold = DefaultWeaponDatas.ROCK_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Gattling"))
        {
            fGold = DefaultWeaponDatas.JIATELIN_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            fGold = DefaultWeaponDatas.JUPIAN_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            fGold = DefaultWeaponDatas.SHENGBO_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun"))
        {
            fGold = DefaultWeaponDatas.SANDAN_BUJI_BUYAMMOGOLD;
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))
        {
            fGold = DefaultWeaponDatas.JIGUANG_BUJI_BUYAMMOGOLD;
        }

        return fGold;
    }

    /// <summary>
    /// Reads the current count under the same keys UIWarBuyAmmo overwrites on a refill.
    /// </summary>
    int GetWeaponNowAmmo(string strWeaponType)
    {
        int fNowAmmo = 0;

        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_COOL_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_ROCK_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Gattling"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_JUPIAN_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_SHENGBO_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_SANDAN_AMMONOW");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_JIGUANG_AMMONOW");
        }

        return fNowAmmo;
    }

    /// <summary>
    /// The shotgun and laser-gun keys end in AMMOMAX and the other six in AMMOSMAX, exactly as in
    /// UIWarBuyAmmo.
    /// </summary>
    int GetWeaponMaxAmmo(string strWeaponType)
    {
        int fMaxAmmo = 0;

        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Gattling"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX");
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))
        {
            fMaxAmmo = AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX");
        }

        return fMaxAmmo;
    }

    /// <summary>
    /// Returns a sprite name for the row's UISprite; for an unknown string it returns string.Empty,
    /// which Start still assigns.
    /// </summary>
    string GetWeaponICOName(string strWeaponType)
    {
        string strName = string.Empty;

        if (strWeaponType == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            strName = "icoWQ4";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Cold Gun"))
        {
            strName = "icoWQ9";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            strName = "icoWQ6";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Gattling"))
        {
            strName = "icoWQ10";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            strName = "icoWQ11";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            strName = "icoWQ7";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Shotgun"))
        {
            strName = "icoWQ5";
        }

        if (strWeaponType == PinyinHelper.GetPinyin("Laser Gun"))
        {
            strName = "icoWQ12";
        }

        return strName;
    }
}
