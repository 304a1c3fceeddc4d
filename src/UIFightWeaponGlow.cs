/*
 * Tints a glow object's material to match the quality level saved for the currently equipped
 * normal weapon. Start calls SetGlow once. SetGlow reads the stored weapon type string, compares
 * it with each weapon name passed through PinyinHelper.GetPinyin to pick that weapon's quality
 * key, then maps quality 0 to 5 onto a _TintColor.
 */
using UnityEngine;

public class UIFightWeaponGlow : MonoBehaviour
{
    /// <summary>
    /// Must carry a Renderer; Renderer.material gives this object its own material instance, so
    /// tinting it does not change other objects sharing the material.
    /// </summary>
    public GameObject objGlow;

    // Start is called before the first frame update
    void Start()
    {
        // Start runs only once, so SetGlow must be called again whenever the equipped weapon or
        // its quality changes.
        SetGlow();
    }

    public void SetGlow()
    {
        int quality = 0;
        // Resetting to black first means an unmatched weapon type, or a quality with no case
        // below, leaves the glow black rather than the previous tint.
        objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(0f, 0f, 0f));

        string weapontype = string.Empty;
        weapontype = AntiDataManager.LoadStringData("UD_EQ_NOMALWEAPON");
        // These checks are not chained with else, so every comparison runs and the last match sets
        // quality.
        if (weapontype == PinyinHelper.GetPinyin("Crossbow"))
        {
            quality = AntiDataManager.LoadIntData("WD_BOW_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Pistol"))
        {
            quality = AntiDataManager.LoadIntData("WD_PISTOL_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("MachineGun"))
        {
            quality = AntiDataManager.LoadIntData("WD_MACHINEGUN_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            quality = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Cold Gun"))
        {
            quality = AntiDataManager.LoadIntData("WD_COOL_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            quality = AntiDataManager.LoadIntData("WD_ROCK_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Gattling"))
        {
            quality = AntiDataManager.LoadIntData("WD_JIATELIN_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            quality = AntiDataManager.LoadIntData("WD_JUPIAN_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            quality = AntiDataManager.LoadIntData("WD_SHENGBO_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Shotgun"))
        {
            quality = AntiDataManager.LoadIntData("WD_SANDAN_QUALITY");
        }
        if (weapontype == PinyinHelper.GetPinyin("Laser Gun"))
        {
            quality = AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY");
        }
        
        // Worked example: a stored quality of 3 sets the tint to (0, 0, 1), pure blue; a value
        // such as 6 matches no case and stays black.
        switch (quality)
        {
            case 0:
                objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(0f, 0f, 0f));
                break;
            case 1:
                objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(1f, 1f, 1f));
                break;
            case 2:
                objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(0f, 1f, 0f));
                break;
            case 3:
                objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(0f, 0f, 1f));
                break;
            case 4:
                objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(0.5f, 0f, 1f));
                break;
            case 5:
                objGlow.GetComponent<Renderer>().material.SetColor("_TintColor", new Color(1f, 0.4f, 0f));
                break;
        }
    }
}
