/*
 * Handles a click on a buy-ammo button: it reads the price from a label, charges it through
 * GoldManger, and on success refills the one special weapon whose string matches this GameObject's
 * name. Price parsing, the gold check, the deduction and the gold-display refresh all happen
 * before any weapon is looked at, and a failed parse or failed gold check ends the click early.
 * Each weapon block reads current and maximum ammo under its own keys. It then either reports full
 * ammo, or writes the maximum back, fills the slider and may bump the ammo-buy achievement
 * counter. The GameObject is destroyed at the end of every click that gets past the gold check.
 */
using UnityEngine;
using System;

/// <summary>
/// None of the three fields is assigned in this class, so each must be set before OnClick runs.
/// </summary>
public class UIWarBuyAmmo : MonoBehaviour
{
    /// <summary>
    /// A pop-up prefab: OnClick writes strInfo on this object itself and then adds a copy under
    /// UIGetRoot.objUIRoot, so the text must be set before each AddChild.
    /// </summary>
    public GameObject objShowInfo;
    /// <summary>
    /// Must carry a UISlider; after a refill it is set to 1, the same value UIWarRecharge computes
    /// as now/max for a full weapon.
    /// </summary>
    public GameObject objUIPrg;
    /// <summary>
    /// Must carry a UILabel whose text parses as a whole number; that number is the price charged.
    /// </summary>
    public GameObject objNeedGold;
	
	void Start (){
	
	}

    /// <summary>
    /// NGUI calls this when the object is clicked; everything below runs in this one call.
    /// </summary>
    void OnClick()
    {
        long numGold = 0;
        // Convert.ToInt64 throws on text such as "abc" or "12.5" and on numbers outside the long
        // range; the catch returns before any gold is touched, so a bad label makes the click do
        // nothing.
        try
        {
            numGold = Convert.ToInt64(objNeedGold.GetComponent<UILabel>().text);
        }
        catch (Exception ex)
        {
            return;
        }

        // GetGold is used as an affordability test with the price; only when it returns true are
        // the sound, the deduction and the display refresh run, in that order.
        if (GoldManger.GetGold(numGold))
        {
            GetComponent<AudioManagerClass>().PlayClipNoLoop();
            GoldManger.MinusGold(numGold);

            // Every active object tagged GoldUI is sent LoadGold after the deduction; SendMessage
            // by default logs an error for a tagged object that has no such method.
            GameObject[] objUIGolds = GameObject.FindGameObjectsWithTag("GoldUI");

            foreach (GameObject objUITemp in objUIGolds)
            {
                objUITemp.SendMessage("LoadGold");
            }
        }
        else
        {
            // This branch returns, so the object is not destroyed and the button can be clicked
            // again.
            objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
            NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            return;
        }

        // These are filled by whichever weapon block matches name. The blocks are separate ifs,
        // not else-ifs. If none matches, no ammo key changes, but the object is still destroyed at
        // the end.
        int fNowAmmo = 0;
        int fMaxAmmo = 0;

        //狙击枪
        if (name == PinyinHelper.GetPinyin("Sniper rifle"))
        {
            // name is compared with the GameObject's name; UIWarRecharge.Start renames its buy
            // buttons to the equipped weapon strings. These keys must match the ones UIWarRecharge
            // reads for the same weapon.
            fNowAmmo = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMONOW");
            fMaxAmmo = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_AMMOSMAX");

            // Only exact equality counts as full: now 40 with max 40 shows the message and writes
            // nothing, while now 12 with max 40 saves 40.
            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                // A refill always jumps straight to the stored maximum, and the slider is set to 1
                // directly instead of being recomputed from now/max.
                AntiDataManager.SaveIntData("WD_SNIPERRIFLE_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                // The counter and level check run only while the achievement level is below its
                // cap, so refills after the cap leave UD_AMMOBUYCOUNT unchanged; the count is
                // added before CheckLevelAddLV is called.
                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //冷光枪
        if (name == PinyinHelper.GetPinyin("Cold Gun"))
        {
            // Same pattern as the sniper-rifle block with this weapon's keys; the remaining blocks
            // repeat it.
            fNowAmmo = AntiDataManager.LoadIntData("WD_COOL_AMMONOW");
            fMaxAmmo = AntiDataManager.LoadIntData("WD_COOL_AMMOSMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_COOL_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //火箭筒
        if (name == PinyinHelper.GetPinyin("Rocket Launcher"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_ROCK_AMMONOW");
            fMaxAmmo = AntiDataManager.LoadIntData("WD_ROCK_AMMOSMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_ROCK_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //加特林
        if (name == PinyinHelper.GetPinyin("Gattling"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_JIATELIN_AMMONOW");
            fMaxAmmo = AntiDataManager.LoadIntData("WD_JIATELIN_AMMOSMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_JIATELIN_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //锯片枪
        if (name == PinyinHelper.GetPinyin("Sawblade Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_JUPIAN_AMMONOW");
            fMaxAmmo = AntiDataManager.LoadIntData("WD_JUPIAN_AMMOSMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_JUPIAN_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //声波枪
        if (name == PinyinHelper.GetPinyin("Soundwave Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_SHENGBO_AMMONOW");
            fMaxAmmo = AntiDataManager.LoadIntData("WD_SHENGBO_AMMOSMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_SHENGBO_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //散弹枪
        if (name == PinyinHelper.GetPinyin("Shotgun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_SANDAN_AMMONOW");
            // This maximum key ends in AMMOMAX while six weapons use AMMOSMAX;
            // UIWarRecharge.GetWeaponMaxAmmo uses the same spelling, and the two must change
            // together.
            fMaxAmmo = AntiDataManager.LoadIntData("WD_SANDAN_AMMOMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_SANDAN_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        //激光枪
        if (name == PinyinHelper.GetPinyin("Laser Gun"))
        {
            fNowAmmo = AntiDataManager.LoadIntData("WD_JIGUANG_AMMONOW");
            // Also spelled AMMOMAX, matching UIWarRecharge.GetWeaponMaxAmmo.
            fMaxAmmo = AntiDataManager.LoadIntData("WD_JIGUANG_AMMOMAX");

            if (fNowAmmo == fMaxAmmo)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Plentiful ammunition！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
            else
            {
                AntiDataManager.SaveIntData("WD_JIGUANG_AMMONOW", fMaxAmmo);
                objUIPrg.GetComponent<UISlider>().value = 1;

                if (AchievementDatas.m_cAchAmmoBuy.fAchAmmoBuyLV < AchievementDatas.m_cAchAmmoBuy.fLvMax)
                {
                    AntiDataManager.AddFloatData("UD_AMMOBUYCOUNT", 1);
                    AchievementDatas.m_cAchAmmoBuy.CheckLevelAddLV();
                }
            }
        }

        // Reached on every path past the gold check, including the full-ammo message and an
        // unmatched name.
        Destroy(gameObject);
    }
}
