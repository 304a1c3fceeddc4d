/*
 * Sells five diamond packs through OpenIAB's Google store and credits them once the store confirms
 * consumption. Start registers the first instance in OBJ_GOOGLEPAY, maps each pack ID and
 * initializes billing, while OnEnable hooks the store events. Once billing is supported, the
 * inventory is queried and each owned purchase is consumed. A new purchase is consumed straight
 * away. Only consumePurchaseSucceededEvent grants diamonds, and the static flags report outcomes
 * to other scripts.
 */
using UnityEngine;
using OnePF;
using System.Collections.Generic;

using System;
using CodeStage.AntiCheat.ObscuredTypes;

public class MyGooglePay : MonoBehaviour
{
    const string SKU = "sku";
    /// <summary>
    /// Store product IDs of the packs; consumePurchaseSucceededEvent matches purchase.Sku against
    /// these same strings, so renaming one changes both the store mapping and the grant.
    /// </summary>
    const string Diamond1 = "diamond1";
    const string Diamond2 = "diamond2";
    const string Diamond3 = "diamond3";
    const string Diamond4 = "diamond4";
    const string Diamond5 = "diamond5";

    public GameObject objShowInfo;

    public static bool bIsPay;

    public GameObject objGetGoldEfx;

    /// <summary>
    /// Set by the first instance's Start; other scripts reach this component through it, and an
    /// instance whose Start finds it set returns early.
    /// </summary>
    public static GameObject OBJ_GOOGLEPAY;
    private string _label = string.Empty;
    private bool _isInitialized;

    private Inventory _inventory;
    //是否购买产品成功
    public static bool bPayProductOk;

    //是否商品消耗成功
    public static bool bConsumeProductOk;

    void Start()
    {
        if (OBJ_GOOGLEPAY != null)
        {
            return;
        }
        OBJ_GOOGLEPAY = gameObject;

        // Each pack ID is mapped to itself for the Google store, so the in-game SKU and the store
        // SKU are the same string.
        SetPayProduct(MyGooglePay.Diamond1);
        SetPayProduct(MyGooglePay.Diamond2);
        SetPayProduct(MyGooglePay.Diamond3);
        SetPayProduct(MyGooglePay.Diamond4);
        SetPayProduct(MyGooglePay.Diamond5);

        this.InitGooglePay("YOUR_GOOGLE_PLAY_LICENSE_KEY");
       
    }

    //IAP
    public void SetPayProduct(string googleProdectName)
    {
        OpenIAB.mapSku(googleProdectName, OpenIAB_Android.STORE_GOOGLE, googleProdectName);
    }

    public void TestPay()
    {
        // Buys the store's test product ID, whose SKU matches no case in
        // consumePurchaseSucceededEvent, so consuming it grants no diamonds.
        OpenIAB.purchaseProduct("android.test.purchased");
    }

    public void QueryInventory()
    {
        // Without a signed-in Social.localUser the call is silently skipped, and PayProduct does
        // the same.
        if (Social.localUser.authenticated)
        {
            OpenIAB.queryInventory();
        }
    }

    public void PayProduct(string googleProdectName)
    {
        if (Social.localUser.authenticated)
        {
            OpenIAB.purchaseProduct(googleProdectName);
        }
    }

    #region EventHandlers

    void OnEnable()
    {
        // Handlers are attached on every enable and detached in OnDisable, so a disabled object
        // receives no store callbacks.
        OpenIABEventManager.billingSupportedEvent += billingSupportedEvent;
        OpenIABEventManager.billingNotSupportedEvent += billingNotSupportedEvent;
        OpenIABEventManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        OpenIABEventManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
        OpenIABEventManager.purchaseSucceededEvent += purchaseSucceededEvent;
        OpenIABEventManager.purchaseFailedEvent += purchaseFailedEvent;
        OpenIABEventManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
        OpenIABEventManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;

    }

    void OnDisable()
    {
        // Remove all event handlers
        OpenIABEventManager.billingSupportedEvent -= billingSupportedEvent;
        OpenIABEventManager.billingNotSupportedEvent -= billingNotSupportedEvent;
        OpenIABEventManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
        OpenIABEventManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
        OpenIABEventManager.purchaseSucceededEvent -= purchaseSucceededEvent;
        OpenIABEventManager.purchaseFailedEvent -= purchaseFailedEvent;
        OpenIABEventManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
        OpenIABEventManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
    }
    #endregion

    //google Pay
    public void InitGooglePay(string KeygooglePublicKey)
    {
        string googlePublicKey = KeygooglePublicKey;
        Options options = new Options();
        // Timeouts are in milliseconds: 20 s for inventory checks and 10 s for store discovery.
        options.checkInventoryTimeoutMs = 20000;
        options.discoveryTimeoutMs = 10000;
        options.checkInventory = false;
        // VERIFY_EVERYTHING has purchases checked against the key stored for the Google store
        // below.
        options.verifyMode = OptionsVerifyMode.VERIFY_EVERYTHING;
        options.storeKeys = new Dictionary<string, string>
                {
                    {
                        OpenIAB_Android.STORE_GOOGLE,
                        googlePublicKey
                    }
                };

        // Prefers the store that installed the app, then falls back to the best match among
        // available stores.
        options.storeSearchStrategy = SearchStrategy.INSTALLER_THEN_BEST_FIT;

        OpenIAB.init(options);
    }

    #region IAP Event Func
    private void billingSupportedEvent()
    {
        // The immediate query consumes any purchase left unconsumed from an earlier session, so it
        // still gets credited.
        _isInitialized = true;
        OpenIAB.queryInventory();
    }

    private void billingNotSupportedEvent(string error)
    {
    }

    private void queryInventorySucceededEvent(Inventory inventory)
    {
        // A null inventory leaves bConsumeProductOk unchanged and shows nothing.
        if (!System.Object.ReferenceEquals(inventory, null))
        {
            _label = inventory.ToString();

            List<Purchase> ps = inventory.GetAllPurchases();

            // Each owned purchase is consumed here, and its diamonds are granted later in
            // consumePurchaseSucceededEvent.
            foreach (Purchase p in ps)
            {
                OpenIAB.consumeProduct(p);
            }

           

            // Set once the consume requests are issued, even for an empty inventory, before any
            // consume result arrives.
            bConsumeProductOk = true;
        }
    }

    private void queryInventoryFailedEvent(string error)
    {
        bConsumeProductOk = false;
        // strInfo is set on objShowInfo before NGUITools.AddChild instantiates it under the UI
        // root, so the new copy carries this text; every message here uses the same pattern.
        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Query Inventory Failed！";
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
    }

    private void purchaseSucceededEvent(Purchase purchase)
    {
        // bPayProductOk reports only the purchase; the diamonds follow on consume success.
        bPayProductOk = true;
        OpenIAB.consumeProduct(purchase);
    }

    private void purchaseFailedEvent(int errorCode, string errorMessage)
    {
        bPayProductOk = false;
        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Purchase Inventory Failed！";
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
    }

    private void consumePurchaseSucceededEvent(Purchase purchase)
    {
        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Pay Succeeded！";
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
        bConsumeProductOk = true;

        // UD_ISSHOWADS is set to 0 on every successful consume, including SKUs that match no case
        // below.
        AntiDataManager.SaveFloatData("UD_ISSHOWADS", 0f);

        // Each case adds its pack's diamonds to UD_DIAMOND (50, 120, 260, 560 or 1200 for diamond1
        // to diamond5), shows objGetGoldEfx with that amount, destroys it after 5 seconds, then
        // sends LoadDiamond to every object tagged DiamondUI. An unmatched SKU adds nothing.
        switch (purchase.Sku)
        {
            case MyGooglePay.Diamond1:
                AntiDataManager.AddLongData("UD_DIAMOND", 50L);
                GameObject obj1 = NGUITools.AddChild(UIGetRoot.objUIRoot, objGetGoldEfx);
                obj1.GetComponent<UIUnityGold>().SetUnityGiveGoldnum(50);
                Destroy(obj1, 5f);

                GameObject[] go1;
                go1 = GameObject.FindGameObjectsWithTag("DiamondUI");
                foreach (GameObject g in go1)
                {
                    g.SendMessage("LoadDiamond");
                }
                break;

            case MyGooglePay.Diamond2:
                AntiDataManager.AddLongData("UD_DIAMOND", 120L);
                GameObject obj2 = NGUITools.AddChild(UIGetRoot.objUIRoot, objGetGoldEfx);
                obj2.GetComponent<UIUnityGold>().SetUnityGiveGoldnum(120);
                Destroy(obj2, 5f);

                GameObject[] go2;
                go2 = GameObject.FindGameObjectsWithTag("DiamondUI");
                foreach (GameObject g in go2)
                {
                    g.SendMessage("LoadDiamond");
                }
                break;

            case MyGooglePay.Diamond3:
                AntiDataManager.AddLongData("UD_DIAMOND", 260L);
                GameObject obj3 = NGUITools.AddChild(UIGetRoot.objUIRoot, objGetGoldEfx);
                obj3.GetComponent<UIUnityGold>().SetUnityGiveGoldnum(260);
                Destroy(obj3, 5f);

                GameObject[] go3;
                go3 = GameObject.FindGameObjectsWithTag("DiamondUI");
                foreach (GameObject g in go3)
                {
                    g.SendMessage("LoadDiamond");
                }
                break;

            case MyGooglePay.Diamond4:
                AntiDataManager.AddLongData("UD_DIAMOND", 560L);
                GameObject obj4 = NGUITools.AddChild(UIGetRoot.objUIRoot, objGetGoldEfx);
                obj4.GetComponent<UIUnityGold>().SetUnityGiveGoldnum(560);
                Destroy(obj4, 5f);

                GameObject[] go4;
                go4 = GameObject.FindGameObjectsWithTag("DiamondUI");
                foreach (GameObject g in go4)
                {
                    g.SendMessage("LoadDiamond");
                }
                break;

            case MyGooglePay.Diamond5:
                AntiDataManager.AddLongData("UD_DIAMOND", 1200L);
                GameObject obj5 = NGUITools.AddChild(UIGetRoot.objUIRoot, objGetGoldEfx);
                obj5.GetComponent<UIUnityGold>().SetUnityGiveGoldnum(1200);
                Destroy(obj5, 5f);

                GameObject[] go5;
                go5 = GameObject.FindGameObjectsWithTag("DiamondUI");
                foreach (GameObject g in go5)
                {
                    g.SendMessage("LoadDiamond");
                }
                break;
        }
    }

    private void consumePurchaseFailedEvent(string error)
    {
        // The purchase stays unconsumed, so the next successful inventory query consumes it again
        // and it can still be credited.
        objShowInfo.GetComponent<UIShowInfo>().strInfo = "Consume Failed！";
        NGUITools.AddChild(UIGetRoot.objUIRoot, objShowInfo);
        bConsumeProductOk = false;
    }
    #endregion
}
