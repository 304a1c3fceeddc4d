/*
 * Handles a click that tries to raise the selected weapon's quality by one step by spending stored
 * quality pieces. The selected type string in UIRunDatas is compared with PinyinHelper.GetPinyin
 * of ten weapon names. The matching block reads that weapon's quality, STARTS and piece values
 * through AntiDataManager. An upgrade needs quality below 5, STARTS of at least 6 and enough
 * pieces. It then deducts the piece cost, plays sound, shake and an effect, adds one quality,
 * resets STARTS to 0 and may count toward the quality achievement, while a failed check shows a
 * popup built from objShowInfo. Whatever the outcome, the selected button's display and every
 * weapon lock are reloaded afterwards.
 */
using UnityEngine;

/// <summary>
/// Needs AudioManagerClass and Shake components on the same GameObject, because a successful
/// upgrade fetches both with GetComponent and calls them without a null check.
/// </summary>
public class UIUpdateWeaponQuality : MonoBehaviour{
    /// <summary>
    /// Popup template: a failing check writes its message into this object's UIShowInfo.strInfo and
    /// then adds it under UIGetRoot.objUIRoot with NGUITools.AddChild.
    /// </summary>
    public GameObject objShowInfo;
    /// <summary>
    /// Parent of the weapon entries; every direct child is expected to carry a UIWeaponLock, which
    /// ReLoadWeaponLock calls after each click.
    /// </summary>
    public GameObject objWeaponSelectParent;
    /// <summary>
    /// Effect prefab spawned under the selected weapon button when an upgrade succeeds.
    /// </summary>
    public GameObject objQualityUpEfx;

    void Start(){
    }
    void Update(){
    }

    /// <summary>
    /// Reapplies lock state to each weapon entry, so lock visuals match the stored data once an
    /// upgrade has changed it.
    /// </summary>
    void ReLoadWeaponLock(){        
        for (int i = 0; i < objWeaponSelectParent.transform.childCount; i++){
            // GetComponent returns null on a child that lacks UIWeaponLock, and the LockWeapon
            // call would then throw and stop the loop before the remaining children are processed.
            objWeaponSelectParent.transform.GetChild(i).GetComponent<UIWeaponLock>().LockWeapon();
        }
    }

    /// <summary>
    /// Private and never called in this class, so it only runs when something invokes it by name,
    /// such as a click message sent to this GameObject. Each weapon block below is an independent
    /// if rather than an else-if, so every comparison is evaluated on every click.
    /// </summary>
    void OnClick(){
        // intValue holds the stored quality, intHaveValue the stored STARTS value and
        // intTotalPiece the stored piece count. Each block assigns them before reading them, so
        // values left over from an earlier block never reach a later check.
        int intValue = 0;
        int intHaveValue = 0;
        int intTotalPiece = 0;
        //crossbow
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Crossbow")){
            // Logs the stored quality before any check runs, so the log shows the value from
            // before this click.
            Debug.Log(AntiDataManager.LoadIntData("WD_BOW_QUALITY").ToString());
            // STARTS is a gate separate from quality: it must reach 6 before any quality step, and
            // a successful step resets it to 0.
            intHaveValue = AntiDataManager.LoadIntData("WD_BOW_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_BOW_QUALITY");
            // Quality 5 is the ceiling. Values 0 to 4 may be upgraded, and a successful step from
            // 4 lands exactly on 5, after which this branch reports Highest Quality instead.
            if (intValue < 5){
                // Checked only after the ceiling test, so a weapon at the maximum quality shows
                // the Highest Quality message even when STARTS is below 6.
                if (intHaveValue >= 6){
                    // Pieces are loaded only once both earlier gates have passed, since no other
                    // path needs them.
                    intTotalPiece = AntiDataManager.LoadIntData("WD_BOW_HAVEQUALITYPIECES");
                    // The cost is a DefaultWeaponDatas constant for this weapon. Having exactly
                    // the cost is enough, and it leaves a balance of 0.
                    if (intTotalPiece >= DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES){
                        // Worked example: with 30 stored pieces and a cost of 20, the test passes
                        // and 10 is saved back. With 19 pieces the test fails and nothing is
                        // deducted.
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.BOW_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_BOW_HAVEQUALITYPIECES", intTotalPiece);

                        // Feedback starts only after the pieces have been deducted and saved, so
                        // sound and shake always go with a real deduction.
                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        // The Instantiate position is overwritten a few lines down. It mainly
                        // places the object in world space before it is reparented.
                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        // Assigning transform.parent keeps the object's world position, rotation
                        // and scale, so its local values now compensate for the parent's
                        // transform; the next two lines reset them.
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        // A zero local position centres the effect on the selected weapon button.
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        // A local scale of one makes the effect follow the button's scale, instead
                        // of the value Unity computed to preserve world scale when the parent was
                        // set.
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        // Adds one to the stored quality rather than saving intValue + 1, and the
                        // pieces have already been saved. Example: quality 2 becomes 3.
                        AntiDataManager.AddIntData("WD_BOW_QUALITY", 1);
                        // Resets STARTS so the next quality step needs the value to climb back to
                        // 6.
                        AntiDataManager.SaveIntData("WD_BOW_STARTS", 0);

                        // UD_QUATILYUPCOUNT is increased only while the achievement level is below
                        // its maximum. Once fAchQualityLV reaches fLvMax, further upgrades leave
                        // the counter and the level check alone.
                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            // Stored as a float, through AddFloatData, while the weapon values use
                            // the int helpers.
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            // Called after the counter has been increased, so the level check sees
                            // the new count.
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        // Shown when the weapon passes the quality and STARTS gates but holds
                        // fewer pieces than the cost. No stored value is changed on this path.
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    // Shown when quality is below 5 but STARTS is under 6. Pieces are not read or
                    // spent.
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                // Shown when the stored quality is 5 or more, whatever the STARTS and piece values
                // are.
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //pistol
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Pistol")){
            Debug.Log(AntiDataManager.LoadIntData("WD_PISTOL_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_PISTOL_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_PISTOL_QUALITY");
            // Every block uses the same ceiling of 5 and the same STARTS threshold of 6; only the
            // piece cost differs per weapon.
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_PISTOL_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.PISTOL_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_PISTOL_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_PISTOL_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_PISTOL_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //machinegun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("MachineGun")){
            Debug.Log(AntiDataManager.LoadIntData("WD_MACHINEGUN_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_MACHINEGUN_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_MACHINEGUN_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_MACHINEGUN_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.MACHINEGUN_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_MACHINEGUN_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_MACHINEGUN_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_MACHINEGUN_STARTS", 0);

                        // Every weapon block increments the same shared UD_QUATILYUPCOUNT, so
                        // upgrades of different weapons add up toward one achievement.
                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //sniper
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sniper rifle")){
            Debug.Log(AntiDataManager.LoadIntData("WD_SNIPERRIFLE_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_SNIPERRIFLE_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.SNIPERRIFLE_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_SNIPERRIFLE_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_SNIPERRIFLE_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_SNIPERRIFLE_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //coldgun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Cold Gun")){
            Debug.Log(AntiDataManager.LoadIntData("WD_COOL_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_COOL_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_COOL_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_COOL_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.COOL_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_COOL_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_COOL_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_COOL_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //rockGun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Rocket Launcher")){
            Debug.Log(AntiDataManager.LoadIntData("WD_ROCK_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_ROCK_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_ROCK_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_ROCK_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.ROCK_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_ROCK_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_ROCK_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_ROCK_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //gattGun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Gattling")){
            Debug.Log(AntiDataManager.LoadIntData("WD_JIATELIN_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_JIATELIN_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_JIATELIN_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_JIATELIN_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.JIATELIN_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_JIATELIN_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_JIATELIN_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_JIATELIN_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }

                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //jupianGun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Sawblade Gun")){
            Debug.Log(AntiDataManager.LoadIntData("WD_JUPIAN_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_JUPIAN_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_JUPIAN_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_JUPIAN_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.JUPIAN_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_JUPIAN_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_JUPIAN_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_JUPIAN_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //shengboGun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Soundwave Gun")){
            Debug.Log(AntiDataManager.LoadIntData("WD_SHENGBO_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_SHENGBO_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_SHENGBO_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_SHENGBO_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.SHENGBO_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_SHENGBO_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_SHENGBO_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_SHENGBO_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //danGun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Shotgun")){
            Debug.Log(AntiDataManager.LoadIntData("WD_SANDAN_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_SANDAN_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_SANDAN_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_SANDAN_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.SANDAN_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_SANDAN_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_SANDAN_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_SANDAN_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }

                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }


        //jiguangGun
        if (UIRunDatas.STR_UI_SELECTWEAPONTYPE == PinyinHelper.GetPinyin("Laser Gun")){
            Debug.Log(AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY").ToString());
            intHaveValue = AntiDataManager.LoadIntData("WD_JIGUANG_STARTS");
            intValue = AntiDataManager.LoadIntData("WD_JIGUANG_QUALITY");
            if (intValue < 5){
                if (intHaveValue >= 6){
                    intTotalPiece = AntiDataManager.LoadIntData("WD_JIGUANG_HAVEQUALITYPIECES");
                    if (intTotalPiece >= DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES){
                        intTotalPiece = intTotalPiece - DefaultWeaponDatas.JIGUANG_LEVELUP_QUALITYPIECES;
                        AntiDataManager.SaveIntData("WD_JIGUANG_HAVEQUALITYPIECES", intTotalPiece);

                        this.GetComponent<AudioManagerClass>().PlayClipNoLoop();
                        this.GetComponent<Shake>().TargetShake();

                        GameObject objItem = Instantiate(objQualityUpEfx, UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform.position, Quaternion.identity) as GameObject;
                        objItem.transform.parent = UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.transform;
                        objItem.transform.localPosition = new Vector3(0, 0, 0);
                        objItem.transform.localScale = new Vector3(1, 1, 1);

                        AntiDataManager.AddIntData("WD_JIGUANG_QUALITY", 1);
                        AntiDataManager.SaveIntData("WD_JIGUANG_STARTS", 0);

                        if (AchievementDatas.m_cAchQuality.fAchQualityLV < AchievementDatas.m_cAchQuality.fLvMax){
                            AntiDataManager.AddFloatData("UD_QUATILYUPCOUNT", 1);
                            AchievementDatas.m_cAchQuality.CheckLevelAddLV();
                        }
                    }
                    else{
                        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Weapon fragmentation problem！";
                        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    }
                }
                else{
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "Please upgrade to 6 stars！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                }

            }
            else{
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Highest Quality！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
            }
        }

        //load weapon show quality
        UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadStarts(UIRunDatas.STR_UI_SELECTWEAPONTYPE);
        // The refresh runs after every click, including clicks where a check failed or no block
        // matched. In those cases it simply redisplays the unchanged stored values for the
        // selected type.
        UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadQuality(UIRunDatas.STR_UI_SELECTWEAPONTYPE, true);
        // Reloaded along with stars and quality so the whole button reflects the stored data after
        // the click.
        UIRunDatas.OBJ_UI_SELECTWEAPONBUTTON.GetComponent<UIWeaponSelect>().LoadAmmo(UIRunDatas.STR_UI_SELECTWEAPONTYPE);

        // Runs last, after all stored values for this click have been written, so each lock reads
        // the final state.
        ReLoadWeaponLock();
    }
}
