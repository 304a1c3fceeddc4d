/*
 * Raises the level of the support item named in UIRunDatas.STR_UI_SUPPORTTYPESELECT and pays the
 * gold cost shown on a label. A click parses the cost, then the branch for the selected type
 * checks that item's saved level against its cap. If the level is below the cap, it spends the
 * gold through GoldManger and refreshes every GoldUI-tagged display. It then adds one to the saved
 * level and tells the selected support button to reload its data and play the level-up effect.
 * Reaching the cap or lacking gold shows a popup and changes nothing.
 */
using UnityEngine;

public class UISupportLevelUp : MonoBehaviour
{
    /// <summary>
    /// Popup prefab whose UIShowInfo text is set before each copy is added under the UI root.
    /// </summary>
    public GameObject objShowInfo;
    /// <summary>
    /// Object whose UILabel text holds the cost of the next level.
    /// </summary>
    public GameObject objNeedGold;
    /// <summary>
    /// Cost parsed from that label on every level-up attempt.
    /// </summary>
    private long fNeedGold;
    void Start()
    {

    }

    void Update()
    {
    }
    /// <summary>
    /// NGUI click callback; it only forwards to LevelUp.
    /// </summary>
    void OnClick()
    {
        LevelUp();
    }
    /// <summary>
    /// All six support types follow the same pattern, each with its own saved level key and cap:
    /// 100, 90, 80, 70, 60 and 50. The type checks are independent ifs, and a type string that
    /// matches none of them makes the click do nothing.
    /// </summary>
    void LevelUp()
    {
        try
        {
            // Text such as 1200 parses to 1200, while text with letters or group separators such
            // as 1,200 throws; the catch then ends the attempt with no popup and no change.
            fNeedGold = System.Convert.ToInt64(objNeedGold.GetComponent<UILabel>().text);
        }
        catch (System.Exception)
        {
            return;
        }


        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "CANGKU_DEF" /*仓库类*/)
        {
            // The cap is checked before the gold, so a maxed item never costs gold. At level 99
            // the upgrade goes through to 100, and the next click shows Maximum Level.
            if (AntiDataManager.LoadIntData("SD_CANGKULEVEL") >= 100)
            {
                // The text is set on the prefab itself before AddChild instantiates it, so later
                // copies also start from this text.
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                return;
            }
            else
            {
                //金币检合成功,就升级
                if (GoldManger.GetGold(fNeedGold))
                {
                    // Gold is deducted only after GetGold has passed, and the level rises only on
                    // this path because the else branch returns.
                    GetComponent<AudioManagerClass>().PlayClipNoLoop();
                    GoldManger.MinusGold(fNeedGold);//扣金币
                    // SendMessage reaches each GoldUI-tagged object; one without a LoadGold method
                    // logs a Unity error instead of being skipped.
                    GameObject[] uis = GameObject.FindGameObjectsWithTag("GoldUI");
                    foreach (GameObject ui in uis) //更新金币显示
                    {
                        ui.SendMessage("LoadGold");
                    }
                }
                else
                {
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    return;
                }
            }
            // The level is saved only after payment. The selected support button held in
            // UIRunDatas then refreshes its data and plays the level-up effect.
            AntiDataManager.AddIntData("SD_CANGKULEVEL", 1);
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().LoadSupportData();
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().ShowLevelUpEfx();
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "SHOULEI_DEF" /*手雷类*/)
        {
            // Same flow as the branch above, capped at 90.
            if (AntiDataManager.LoadIntData("SD_SHOULEILEVEL") >= 90)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                return;
            }
            else
            {
                //金币检合成功,就升级
                if (GoldManger.GetGold(fNeedGold))
                {
                    GetComponent<AudioManagerClass>().PlayClipNoLoop();
                    GoldManger.MinusGold(fNeedGold);//扣金币
                    GameObject[] uis = GameObject.FindGameObjectsWithTag("GoldUI");
                    foreach (GameObject ui in uis) //更新金币显示
                    {
                        ui.SendMessage("LoadGold");
                    }
                }
                else
                {
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    return;
                }
            }
            // Saved as level plus one only after the gold was spent above.
            AntiDataManager.AddIntData("SD_SHOULEILEVEL", 1);
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().LoadSupportData();
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().ShowLevelUpEfx();
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "SHANGUANG_DEF" /*闪光类*/)
        {
            // Same flow, capped at 80.
            if (AntiDataManager.LoadIntData("SD_SHANGUANGLEVEL") >= 80)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                return;
            }
            else
            {
                //金币检合成功,就升级
                if (GoldManger.GetGold(fNeedGold))
                {
                    GetComponent<AudioManagerClass>().PlayClipNoLoop();
                    GoldManger.MinusGold(fNeedGold);//扣金币
                    GameObject[] uis = GameObject.FindGameObjectsWithTag("GoldUI");
                    foreach (GameObject ui in uis) //更新金币显示
                    {
                        ui.SendMessage("LoadGold");
                    }
                }
                else
                {
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    return;
                }
            }
            AntiDataManager.AddIntData("SD_SHANGUANGLEVEL", 1);
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().LoadSupportData();
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().ShowLevelUpEfx();
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "RANSHAO_DEF" /*燃烧类*/)
        {
            // Same flow, capped at 70.
            if (AntiDataManager.LoadIntData("SD_RANSHAOLEVEL") >= 70)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                return;
            }
            else
            {
                //金币检合成功,就升级
                if (GoldManger.GetGold(fNeedGold))
                {
                    GetComponent<AudioManagerClass>().PlayClipNoLoop();
                    GoldManger.MinusGold(fNeedGold);//扣金币
                    GameObject[] uis = GameObject.FindGameObjectsWithTag("GoldUI");
                    foreach (GameObject ui in uis) //更新金币显示
                    {
                        ui.SendMessage("LoadGold");
                    }
                }
                else
                {
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    return;
                }
            }
            AntiDataManager.AddIntData("SD_RANSHAOLEVEL", 1);
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().LoadSupportData();
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().ShowLevelUpEfx();
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "PAOJI_DEF" /*炮机类*/)
        {
            // Same flow, capped at 60.
            if (AntiDataManager.LoadIntData("SD_PAOJILEVEL") >= 60)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                return;
            }
            else
            {
                //金币检合成功,就升级
                if (GoldManger.GetGold(fNeedGold))
                {
                    GetComponent<AudioManagerClass>().PlayClipNoLoop();
                    GoldManger.MinusGold(fNeedGold);//扣金币
                    GameObject[] uis = GameObject.FindGameObjectsWithTag("GoldUI");
                    foreach (GameObject ui in uis) //更新金币显示
                    {
                        ui.SendMessage("LoadGold");
                    }
                }
                else
                {
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    return;
                }
            }
            AntiDataManager.AddIntData("SD_PAOJILEVEL", 1);
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().LoadSupportData();
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().ShowLevelUpEfx();
        }

        if (UIRunDatas.STR_UI_SUPPORTTYPESELECT == "HEDAN_DEF" /*核弹类*/)
        {
            // Same flow, capped at 50, on the SD_NUKLEVEL key.
            if (AntiDataManager.LoadIntData("SD_NUKLEVEL") >= 50)
            {
                objShowInfo.GetComponent<UIShowInfo>().strInfo = "Maximum Level！";
                NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                return;
            }
            else
            {
                //金币检合成功,就升级
                if (GoldManger.GetGold(fNeedGold))
                {
                    GetComponent<AudioManagerClass>().PlayClipNoLoop();
                    GoldManger.MinusGold(fNeedGold);//扣金币
                    GameObject[] uis = GameObject.FindGameObjectsWithTag("GoldUI");
                    foreach (GameObject ui in uis) //更新金币显示
                    {
                        ui.SendMessage("LoadGold");
                    }
                }
                else
                {
                    objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Gold！";
                    NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
                    return;
                }
            }
            // After this last branch LevelUp simply returns; a successful upgrade shows no popup.
            AntiDataManager.AddIntData("SD_NUKLEVEL", 1);
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().LoadSupportData();
            UIRunDatas.OBJ_UI_SELECTSUPPORTBUTTON.GetComponent<UISupportSelect>().ShowLevelUpEfx();
        }
    }
}
