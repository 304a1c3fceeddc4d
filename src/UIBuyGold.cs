/*
 * Handles a click that trades lNeedGold diamonds for lGold gold, then asks every object tagged
 * GoldUI or DiamondUI to refresh its display. When there are too few diamonds it adds a notice
 * popup under the UI root instead.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class UIBuyGold : MonoBehaviour
{

    public long lGold;
    public long lNeedGold;
    public GameObject objShowInfo;
    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        ObscuredLong TotalGold = AntiDataManager.LoadLongData("UD_DIAMOND");
        // The purchase sound plays only when the balance covers the price. Any error from the
        // audio call is swallowed so the purchase still runs.
        if (TotalGold >= lNeedGold)
        {
            try
            {
                GetComponent<AudioManagerClass>().PlayClipNoLoopIndex(0);
            }
            catch(System.Exception e)
            {
                
            }
           
        }
        // Diamonds are deducted before gold is credited, and MinusDiamond also updates the
        // consumption total and the diamond achievement.
        if (DiamondManager.GetDiamond(lNeedGold))
        {
            DiamondManager.MinusDiamond(lNeedGold);
            AntiDataManager.AddLongData("UD_GOLD", lGold);
            // SendMessage calls LoadGold on each tagged object's scripts so the labels show the
            // new balances.
            foreach (var obj in GameObject.FindGameObjectsWithTag("GoldUI"))
            {
                obj.SendMessage("LoadGold");
            }
            foreach (var obj in GameObject.FindGameObjectsWithTag("DiamondUI"))
            {
                obj.SendMessage("LoadDiamond");
            }
        }
        else
        {
            // The text is set on the prefab before NGUITools.AddChild instantiates it under the
            // root, so the new copy carries the message.
            objShowInfo.GetComponent<UIShowInfo>().strInfo = "No Diamond！";
            NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);

        }
    }
}
