/*
 * Drives one button in a support-item upgrade panel. The inspector flags choose which item the
 * button stands for, and the button only takes input once the saved stage level reaches
 * nUnLockGameLevel. A click stores the item key and this button in the static UIRunDatas fields.
 * LoadSupportData then reads that key back and fills the name, intro, level, stat and gold-cost
 * labels. LoadLockState restyles the level-up button. Any button with bCangku set runs the same
 * sequence in Start, so the panel opens with that item already selected.
 */
using UnityEngine;

/// <summary>
/// Expects a BoxCollider2D and a UIButton on the same GameObject. The lock methods toggle both, and
/// GetComponent returns null when either is missing, so those calls would throw.
/// </summary>
public class UISupportSelect : MonoBehaviour
{
    /// <summary>
    /// LoadSelectType checks these flags in declaration order, and each true flag overwrites the
    /// key. If several are true, the latest in that order decides. If none is true, the key keeps
    /// whatever value it had before.
    /// </summary>
    public bool bCangku = false;
    public bool bShoulei = false;
    public bool bShanguang = false;
    public bool bRanshao = false;
    public bool bPaoji = false;
    public bool bHedan = false;

    /// <summary>
    /// Overlay shown while the button is locked. It must carry a UISupportLock, whose strShowInfo
    /// receives the unlock text.
    /// </summary>
    public GameObject objLockBtn;
    /// <summary>
    /// Stage level needed to unlock, compared with &gt;= against the saved UD_GAMELEVEL. With the
    /// default 0, any saved level of 0 or more leaves the button unlocked.
    /// </summary>
    public int nUnLockGameLevel = 0;

    /// <summary>
    /// Targets written by LoadSupportData, and each must hold a UILabel. At an item's level cap the
    /// gold label is set to an empty string, so no cost is shown.
    /// </summary>
    public GameObject objShowLevel;
    public GameObject objShowName;
    public GameObject objShowIntro;
    public GameObject objShowDataMatter;
    public GameObject objShowNeedGold;

    /// <summary>
    /// Level-up button whose sprite, label colours and input components LoadLockState switches.
    /// objLevelUpEfx is the prefab that ShowLevelUpEfx copies.
    /// </summary>
    public GameObject objLevelUpBtn;
    public GameObject objLevelUpEfx;


    // Use this for initialization
    void Start()
    {
        // Every button applies its own lock state at start. Only the bCangku button also publishes
        // its key and fills the labels, which gives the panel its default selection.
        LoadLockShowInfo();

        // Start runs once per instance, so a second button with bCangku set would overwrite the
        // key and labels written by the first one.
        if (bCangku == true)
        {
            LoadSelectType();
            LoadSupportData();
            LoadLockState();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Re-selects this item on every click. LoadLockState runs last, so objLevelUpBtn ends up
    /// following this item's unlock rule and replaces any styling a previous selection left on it.
    /// </summary>
    void OnClick()
    {
        LoadSelectType();
        LoadSupportData();
        LoadLockState();
    }

    /// <summary>
    /// Copies the level-up effect prefab at this button's world position with no rotation. This
    /// overload of Object.Instantiate places the copy at the scene root rather than under this
    /// button, and nothing here destroys it.
    /// </summary>
    public void ShowLevelUpEfx()
    {
        Object.Instantiate(objLevelUpEfx, this.transform.position, Quaternion.identity);
    }

    /// <summary>
    /// Touches only this button's own input and the lock overlay, never objLevelUpBtn. That lets
    /// Start run it on every button without disturbing the level-up button.
    /// </summary>
    private void LoadLockShowInfo()
    {
        // The saved level is read again on each call, so the result reflects the level stored at
        // the moment of the call.
        int nLevel = AntiDataManager.LoadIntData("UD_GAMELEVEL");

        if (nLevel >= nUnLockGameLevel)
        {
            objLockBtn.SetActive(false);
            // Both components are switched: the collider is what receives the click, and UIButton
            // drives the button's visual states.
            this.GetComponent<BoxCollider2D>().enabled = true;
            this.GetComponent<UIButton>().enabled = true;
        }
        else
        {
            objLockBtn.SetActive(true);
            // With nUnLockGameLevel 5, for example, the overlay text reads "Unlock condition:
            // stage LV5".
            objLockBtn.GetComponent<UISupportLock>().strShowInfo = "Unlock condition: stage LV" + nUnLockGameLevel.ToString();
            this.GetComponent<BoxCollider2D>().enabled = false;
            this.GetComponent<UIButton>().enabled = false;
        }
    }

    /// <summary>
    /// Applies the same level test as LoadLockShowInfo. It also enables or greys out objLevelUpBtn,
    /// so the upgrade control follows the lock state of the item just selected.
    /// </summary>
    private void LoadLockState()
    {
        int nLevel = AntiDataManager.LoadIntData("UD_GAMELEVEL");

        if (nLevel >= nUnLockGameLevel)
        {
            objLockBtn.SetActive(false);

            // Both fields are set because spriteName changes the sprite now, while normalSprite is
            // the sprite UIButton returns to after hover or press. Setting only spriteName would
            // let the old look come back.
            objLevelUpBtn.GetComponent<UISprite>().spriteName = "BtnLvUp";
            objLevelUpBtn.GetComponent<UIButton>().normalSprite = "BtnLvUp";
            foreach (UILabel label in objLevelUpBtn.GetComponentsInChildren<UILabel>())
            {
                // Colour used for the level-up labels while the item is unlocked. The locked
                // branch below uses a flat grey of 0.38 instead.
                label.color = new Color(0.055f, 0.741f, 0.741f, 1.0f);
            }

            objLevelUpBtn.GetComponent<BoxCollider2D>().enabled = true;
            objLevelUpBtn.GetComponent<UIButton>().enabled = true;
            this.GetComponent<BoxCollider2D>().enabled = true;
            this.GetComponent<UIButton>().enabled = true;
        }
        else
        {
            // Locked case: the overlay is shown, and both this button and the level-up button stop
            // taking input.
            objLockBtn.SetActive(true);
            objLockBtn.GetComponent<UISupportLock>().strShowInfo = "Unlock condition: stage LV" + nUnLockGameLevel.ToString();

            this.GetComponent<BoxCollider2D>().enabled = false;
            this.GetComponent<UIButton>().enabled = false;

            // BtnLvUp0 is the greyed counterpart of BtnLvUp. Again both sprite fields are set so
            // the look stays put after hover or press.
            objLevelUpBtn.GetComponent<UISprite>().spriteName = "BtnLvUp0";
            objLevelUpBtn.GetComponent<UIButton>().normalSprite = "BtnLvUp0";
            foreach (UILabel label in objLevelUpBtn.GetComponentsInChildren<UILabel>())
            {
                label.color = new Color(0.38f, 0.38f, 0.38f, 1.0f);
            }

            objLevelUpBtn.GetComponent<BoxCollider2D>().enabled = false;
            objLevelUpBtn.GetComponent<UIButton>().enabled = false;
        }
    }

    /// <summary>
    /// Publishes this button's item key and GameObject to static UIRunDatas, where later code reads
    /// them as the current selection.
    /// </summary>
    private void LoadSelectType()
    {
        if (bCangku == true)
        {
            UIRunDatas.STR_UI_SUPPORTTYPESELECT = "CANGKU_DEF";
        }

        if (bShoulei == true)
        {
            UIRunDatas.STR_UI_SUPPORTTYPESELECT = "SHOULEI_DEF";
        }

        if (bShanguang == true)
        {
            UIRunDatas.STR_UI_SUPPORTTYPESELECT = "SHANGUANG_DEF";
        }

        if (bRanshao == true)
        {
            UIRunDatas.STR_UI_SUPPORTTYPESELECT = "RANSHAO_DEF";
        }

        if (bPaoji == true)
        {
            UIRunDatas.STR_UI_SUPPORTTYPESELECT = "PAOJI_DEF";
        }

        if (bHedan == true)
        {
            UIRunDatas.STR_UI_SUPPORTTYPESELECT = "HEDAN_DEF";
        }

        // Assigned even when no flag is true. In that case the selected button changes while the
        // key stays the same.
        UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON = this.gameObject;
    }

    /// <summary>
    /// Builds the panel text for whichever key is currently stored, not for this button's own
    /// flags. Every stat is linear in the saved level: a growing stat is base + level × step, and a
    /// recovery time is base − level × step. The six branches test distinct keys, so at most one
    /// runs. An unknown key leaves every label unchanged.
    /// </summary>
    public void LoadSupportData()
    {
        // Scratch values that are reused from one stat line to the next. nPowerOrCapacity also
        // holds the per-level gold just before the cost is computed.
        int nLv = 0;
        int nPowerOrCapacity = 0;
        float fTime = 0.0f;
        // Collects the multi-line stat text. Each line ends in a newline, and a double newline
        // separates the current values from the Next block or the Maximum Level line.
        string strLabelString = string.Empty;

        // The level caps differ per item: 100, 90, 80, 70, 60 and 50, in the order of these
        // branches.
        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "CANGKU_DEF")
        {
            nLv = AntiDataManager.LoadIntData("SD_CANGKULEVEL");

            // At or above 100 the warehouse shows only its current capacity, and the Next line and
            // the cost are dropped.
            if (nLv >= 100)
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString() + "(MAX)";

                nPowerOrCapacity = SupportDatas.CANGKU_BASECAPACITY;
                // Capacity is base + level × CANGKU_LVUPADDCAPACITY. At level 3, for example, that
                // is base + 3 × step, and the Next line below uses 4 × step.
                strLabelString += ("Current capacity:" + (nPowerOrCapacity + nLv * SupportDatas.CANGKU_LVUPADDCAPACITY).ToString() + System.Environment.NewLine); 
                strLabelString += ("Maximum Level");

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                objShowNeedGold.GetComponent<UILabel>().text = string.Empty;
                objShowIntro.GetComponent<UILabel>().text = "Warehouse capacity decision support skill release number";
                objShowName.GetComponent<UILabel>().text = "Warehouse";
            }
            else
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString();

                nPowerOrCapacity = SupportDatas.CANGKU_BASECAPACITY;
                strLabelString += ("Current capacity:" + (nPowerOrCapacity + nLv * SupportDatas.CANGKU_LVUPADDCAPACITY).ToString() + System.Environment.NewLine);
                strLabelString += ("Next:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.CANGKU_LVUPADDCAPACITY).ToString());

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                // nPowerOrCapacity is reused here to hold the per-level gold instead of a
                // capacity.
                nPowerOrCapacity = SupportDatas.CANGKU_LVUPNEEDGOLD;
                // The cost grows with the target level as per-level gold × (level + 1). At level
                // 3, for example, the label shows 4 × CANGKU_LVUPNEEDGOLD, and at level 0 it shows
                // 1 × that value.
                objShowNeedGold.GetComponent<UILabel>().text = (nPowerOrCapacity * (nLv + 1)).ToString();
                objShowIntro.GetComponent<UILabel>().text = "Warehouse capacity decision support skill release number";
                objShowName.GetComponent<UILabel>().text = "Warehouse";
            }
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "SHOULEI_DEF")
        {
            // From here on, each item reads its own saved level key, so the levels of different
            // items are independent.
            nLv = AntiDataManager.LoadIntData("SD_SHOULEILEVEL");

            if (nLv >= 90)
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString() + "MAX";

                nPowerOrCapacity = SupportDatas.SHOULEI_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.SHOULEI_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.SHOULEI_RANGE;
                strLabelString += ("Now range:" + (nPowerOrCapacity + nLv * SupportDatas.SHOULEI_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.SHOULEI_RELOADTIME;
                // Recovery time falls by SHOULEI_LVUPADDRELOADTIME for each level. It is computed
                // in float, so it prints with a fractional part whenever the steps are fractional.
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.SHOULEI_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                strLabelString += ("Maximum Level");

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                objShowNeedGold.GetComponent<UILabel>().text = string.Empty;
                objShowIntro.GetComponent<UILabel>().text = "Grenades can hurt the enemy within the explosion range";
                objShowName.GetComponent<UILabel>().text = "Grenades";
            }
            else
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString();

                nPowerOrCapacity = SupportDatas.SHOULEI_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.SHOULEI_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.SHOULEI_RANGE;
                strLabelString += ("Now range:" + (nPowerOrCapacity + nLv * SupportDatas.SHOULEI_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.SHOULEI_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.SHOULEI_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                // The base is reloaded before each Next line because the previous stat overwrote
                // nPowerOrCapacity and fTime.
                nPowerOrCapacity = SupportDatas.SHOULEI_POWER;
                strLabelString += ("Next power:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.SHOULEI_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.SHOULEI_RANGE;
                strLabelString += ("Next range:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.SHOULEI_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.SHOULEI_RELOADTIME;
                // The last Next line has no trailing newline, so the label ends without a blank
                // line.
                strLabelString += ("Next recovery time:" + (fTime - (nLv + 1) * SupportDatas.SHOULEI_LVUPADDRELOADTIME).ToString());

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                nPowerOrCapacity = SupportDatas.SHOULEI_LVUPNEEDGOLD;
                objShowNeedGold.GetComponent<UILabel>().text = (nPowerOrCapacity * (nLv + 1)).ToString();
                objShowIntro.GetComponent<UILabel>().text = "Grenades can hurt the enemy within the explosion range";
                objShowName.GetComponent<UILabel>().text = "Grenades";
            }
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "SHANGUANG_DEF")
        {
            nLv = AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL");

            // Flashbomb: vertigo time grows with level while recovery time shrinks.
            if (nLv >= 80)
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString() + "(MAX)";

                fTime = SupportDatas.SHANGUANG_VERTIGOTIME;
                strLabelString += ("Now vertigo time:" + (fTime + nLv * SupportDatas.SHANGUANG_LVUPADDVERTIGOTIME).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.SHANGUANG_RANGE;
                strLabelString += ("Now range:" + (nPowerOrCapacity + nLv * SupportDatas.SHANGUANG_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.SHANGUANG_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.SHANGUANG_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                strLabelString += ("Maximum Level");

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                objShowNeedGold.GetComponent<UILabel>().text = string.Empty;
                objShowIntro.GetComponent<UILabel>().text = "Flashbomb can cause the enemy to temporarily stop moving";
                objShowName.GetComponent<UILabel>().text = "Flashbomb";
            }
            else
            {
                nLv = AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL");
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString();

                fTime = SupportDatas.SHANGUANG_VERTIGOTIME;
                strLabelString += ("Now vertigo time:" + (fTime + nLv * SupportDatas.SHANGUANG_LVUPADDVERTIGOTIME).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.SHANGUANG_RANGE;
                strLabelString += ("Now range:" + (nPowerOrCapacity + nLv * SupportDatas.SHANGUANG_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.SHANGUANG_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.SHANGUANG_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                fTime = SupportDatas.SHANGUANG_VERTIGOTIME;
                // Next vertigo time is base + (level + 1) × step. At level 2, for example, that is
                // base + 3 × SHANGUANG_LVUPADDVERTIGOTIME.
                strLabelString += ("Next vertigo time:" + (fTime + (nLv + 1) * SupportDatas.SHANGUANG_LVUPADDVERTIGOTIME).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.SHANGUANG_RANGE;
                strLabelString += ("Next range:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.SHANGUANG_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.SHANGUANG_RELOADTIME;
                strLabelString += ("Next recovery time:" + (fTime - (nLv + 1) * SupportDatas.SHANGUANG_LVUPADDRELOADTIME).ToString());

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                nPowerOrCapacity = SupportDatas.SHANGUANG_LVUPNEEDGOLD;
                objShowNeedGold.GetComponent<UILabel>().text = (nPowerOrCapacity * (nLv + 1)).ToString();
                objShowIntro.GetComponent<UILabel>().text = "Flashbomb can cause the enemy to temporarily stop moving";
                objShowName.GetComponent<UILabel>().text = "Flashbomb";
            }
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "RANSHAO_DEF")
        {
            nLv = AntiDataManager.LoadIntData("SD_RANSHAOLEVEL");

            // The combustion bomb lists four stats, including a burning time that grows per level
            // like the other rising stats.
            if (nLv >= 70)
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString() + "(MAX)";

                nPowerOrCapacity = SupportDatas.RANSHAO_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.RANSHAO_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.RANSHAO_RANGE;
                strLabelString += ("Now range:" + (nPowerOrCapacity + nLv * SupportDatas.RANSHAO_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.RANSHAO_FIRETIME;
                // Burning time is added per level, while recovery time on the next line is
                // subtracted per level.
                strLabelString += ("Now burning time:" + (fTime + nLv * SupportDatas.RANSHAO_LVUPADDFIRETIME).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.RANSHAO_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.RANSHAO_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                strLabelString += ("Maximum Level");

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                objShowNeedGold.GetComponent<UILabel>().text = string.Empty;
                objShowIntro.GetComponent<UILabel>().text = "Combustion bomb explosion can continue to burn the enemy";
                objShowName.GetComponent<UILabel>().text = "Combustion bomb";
            }
            else
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString();

                nPowerOrCapacity = SupportDatas.RANSHAO_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.RANSHAO_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.RANSHAO_RANGE;
                strLabelString += ("Now range:" + (nPowerOrCapacity + nLv * SupportDatas.RANSHAO_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.RANSHAO_FIRETIME;
                strLabelString += ("Now burning time:" + (fTime + nLv * SupportDatas.RANSHAO_LVUPADDFIRETIME).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.RANSHAO_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.RANSHAO_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.RANSHAO_POWER;
                strLabelString += ("Next power:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.RANSHAO_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.RANSHAO_RANGE;
                strLabelString += ("Next Range:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.RANSHAO_LVUPADDRANGE).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.RANSHAO_FIRETIME;
                strLabelString += ("Next burning time:" + (fTime + (nLv + 1) * SupportDatas.RANSHAO_LVUPADDFIRETIME).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.RANSHAO_RELOADTIME;
                strLabelString += ("Next recovery time:" + (fTime - (nLv + 1) * SupportDatas.RANSHAO_LVUPADDRELOADTIME).ToString());

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                nPowerOrCapacity = SupportDatas.RANSHAO_LVUPNEEDGOLD;
                objShowNeedGold.GetComponent<UILabel>().text = (nPowerOrCapacity * (nLv + 1)).ToString();
                objShowIntro.GetComponent<UILabel>().text = "Combustion bomb explosion can continue to burn the enemy";
                objShowName.GetComponent<UILabel>().text = "Combustion bomb";
            }
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "PAOJI_DEF")
        {
            nLv = AntiDataManager.LoadIntData("SD_PAOJILEVEL");

            // Bombardment shows power, duration and recovery time, with no range line.
            if (nLv >= 60)
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString() + "(MAX)";

                nPowerOrCapacity = SupportDatas.PAOJI_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.PAOJI_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.PAOJI_FIRETIME;
                // The duration reuses the FIRETIME constants and grows by PAOJI_LVUPADDFIRETIME
                // per level.
                strLabelString += ("Now duration time:" + (fTime + nLv * SupportDatas.PAOJI_LVUPADDFIRETIME).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.PAOJI_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.PAOJI_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                strLabelString += ("Maximum Level");

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                objShowNeedGold.GetComponent<UILabel>().text = string.Empty;
                objShowIntro.GetComponent<UILabel>().text = "The shelling of the entire field of random shells to hurt the enemy";
                objShowName.GetComponent<UILabel>().text = "Bombardment";
            }
            else
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString();

                nPowerOrCapacity = SupportDatas.PAOJI_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.PAOJI_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.PAOJI_FIRETIME;
                strLabelString += ("Now duration time:" + (fTime + nLv * SupportDatas.PAOJI_LVUPADDFIRETIME).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.PAOJI_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.PAOJI_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.PAOJI_POWER;
                strLabelString += ("Next power:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.PAOJI_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.PAOJI_FIRETIME;
                strLabelString += ("Next duration time:" + (fTime + (nLv + 1) * SupportDatas.PAOJI_LVUPADDFIRETIME).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.PAOJI_RELOADTIME;
                strLabelString += ("Next recovery time:" + (fTime - (nLv + 1) * SupportDatas.PAOJI_LVUPADDRELOADTIME).ToString());

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                nPowerOrCapacity = SupportDatas.PAOJI_LVUPNEEDGOLD;
                objShowNeedGold.GetComponent<UILabel>().text = (nPowerOrCapacity * (nLv + 1)).ToString();
                objShowIntro.GetComponent<UILabel>().text = "The shelling of the entire field of random shells to hurt the enemy";
                objShowName.GetComponent<UILabel>().text = "Bombardment";
            }
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "HEDAN_DEF")
        {
            // The nuclear bomb's level is stored under SD_NUKLEVEL rather than a key built from
            // its HEDAN item name.
            nLv = AntiDataManager.LoadIntData("SD_NUKLEVEL");

            // Only power and recovery time are shown for this item, in both the capped and the
            // uncapped branch.
            if (nLv >= 50)
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString() + "(MAX)";

                nPowerOrCapacity = SupportDatas.HEDAN_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.HEDAN_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.HEDAN_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.HEDAN_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                strLabelString += ("Maximum Level");

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                objShowNeedGold.GetComponent<UILabel>().text = string.Empty;
                objShowIntro.GetComponent<UILabel>().text = "The enemy of the entire battlefield is instantly hurt";
                objShowName.GetComponent<UILabel>().text = "Nuclear bomb";
            }
            else
            {
                objShowLevel.GetComponent<UILabel>().text = "Lv." + nLv.ToString();

                nPowerOrCapacity = SupportDatas.HEDAN_POWER;
                strLabelString += ("Now power:" + (nPowerOrCapacity + nLv * SupportDatas.HEDAN_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.HEDAN_RELOADTIME;
                strLabelString += ("Now recovery time:" + (fTime - nLv * SupportDatas.HEDAN_LVUPADDRELOADTIME).ToString() + System.Environment.NewLine + System.Environment.NewLine);
                nPowerOrCapacity = SupportDatas.HEDAN_POWER;
                strLabelString += ("Next power:" + (nPowerOrCapacity + (nLv + 1) * SupportDatas.HEDAN_LVUPADDPOWER).ToString() + System.Environment.NewLine);
                fTime = SupportDatas.HEDAN_RELOADTIME;
                strLabelString += ("Next recovery time:" + (fTime - (nLv + 1) * SupportDatas.HEDAN_LVUPADDRELOADTIME).ToString());

                objShowDataMatter.GetComponent<UILabel>().text = strLabelString;
                nPowerOrCapacity = SupportDatas.HEDAN_LVUPNEEDGOLD;
                // At level 0, for example, the label shows 1 × HEDAN_LVUPNEEDGOLD, and each
                // further level adds one more step.
                objShowNeedGold.GetComponent<UILabel>().text = (nPowerOrCapacity * (nLv + 1)).ToString();
                objShowIntro.GetComponent<UILabel>().text = "The enemy of the entire battlefield is instantly hurt";
                objShowName.GetComponent<UILabel>().text = "Nuclear bomb";
            }
        }
    }
}
