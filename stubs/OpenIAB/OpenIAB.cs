// Stand-in for the OpenIAB in-app billing plug-in (namespace OnePF, and the global
// OpenIABEventManager), as used by MyGooglePay. No store and no payments here: billing is
// "supported", the inventory holds no purchases, and every purchase request fails (unpaid).
// A successful purchase can be raised ONLY by a test's own call to
// OpenIABEventManager.RaisePurchaseSucceeded / RaiseConsumeSucceeded; there is no key, flag,
// setting or environment variable that makes a purchase pass. Called members only.
using System;
using System.Collections.Generic;

// Events the game listens to but that nothing here raises (billing not supported, query failed).
#pragma warning disable CS0067

namespace OnePF
{
    public enum OptionsVerifyMode
    {
        VERIFY_EVERYTHING,
    }

    public enum SearchStrategy
    {
        INSTALLER_THEN_BEST_FIT,
    }

    public class Options
    {
        public int checkInventoryTimeoutMs;
        public int discoveryTimeoutMs;
        public bool checkInventory;
        public OptionsVerifyMode verifyMode;
        public Dictionary<string, string> storeKeys;
        public SearchStrategy storeSearchStrategy;
    }

    public static class OpenIAB_Android
    {
        public const string STORE_GOOGLE = "com.google.play";
    }

    public class Purchase
    {
        public string Sku { get; set; }

        // Set only by OpenIABEventManager.RaisePurchaseSucceeded; consumed once by consumeProduct.
        internal bool raisedByTest;
    }

    public class Inventory
    {
        private readonly List<Purchase> purchases = new List<Purchase>();

        public List<Purchase> GetAllPurchases()
        {
            return new List<Purchase>(purchases);
        }
    }

    public static class OpenIAB
    {
        /// <summary>The error code of a refused purchase: Google Play's BILLING_UNAVAILABLE.</summary>
        public const int BILLING_UNAVAILABLE = 3;

        public static void mapSku(string sku, string storeName, string storeSku)
        {
        }

        public static void init(Options options)
        {
            OpenIABEventManager.RaiseBillingSupported();
        }

        public static void queryInventory()
        {
            OpenIABEventManager.RaiseQueryInventorySucceeded(new Inventory());
        }

        /// <summary>Always unpaid: raises purchaseFailedEvent.</summary>
        public static void purchaseProduct(string sku)
        {
            UnityEngine.Debug.Log("OpenIAB stand-in: purchase of " + sku + " refused (no payments here)");
            OpenIABEventManager.RaisePurchaseFailed(BILLING_UNAVAILABLE,
                "Billing unavailable: the stand-in store takes no payments (" + sku + ")");
        }

        /// <summary>Succeeds once for a purchase a test raised; fails for any other.</summary>
        public static void consumeProduct(Purchase purchase)
        {
            if (purchase != null && purchase.raisedByTest)
            {
                purchase.raisedByTest = false;
                OpenIABEventManager.RaiseConsumeSucceeded(purchase);
            }
            else
            {
                OpenIABEventManager.RaiseConsumeFailed("Consume failed: no such purchase");
            }
        }
    }
}

public static class OpenIABEventManager
{
    public static event Action billingSupportedEvent;
    public static event Action<string> billingNotSupportedEvent;
    public static event Action<OnePF.Inventory> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;
    public static event Action<OnePF.Purchase> purchaseSucceededEvent;
    public static event Action<int, string> purchaseFailedEvent;
    public static event Action<OnePF.Purchase> consumePurchaseSucceededEvent;
    public static event Action<string> consumePurchaseFailedEvent;

    /// <summary>FOR TESTS ONLY: the store reports a paid purchase (purchaseSucceededEvent). The
    /// purchase may then be consumed once (OpenIAB.consumeProduct raises
    /// consumePurchaseSucceededEvent for it).</summary>
    public static void RaisePurchaseSucceeded(OnePF.Purchase purchase)
    {
        purchase.raisedByTest = true;
        purchaseSucceededEvent?.Invoke(purchase);
    }

    /// <summary>FOR TESTS ONLY: the store reports a consumed purchase
    /// (consumePurchaseSucceededEvent), which is what grants the goods.</summary>
    public static void RaiseConsumeSucceeded(OnePF.Purchase purchase)
    {
        consumePurchaseSucceededEvent?.Invoke(purchase);
    }

    internal static void RaiseBillingSupported()
    {
        billingSupportedEvent?.Invoke();
    }

    internal static void RaiseQueryInventorySucceeded(OnePF.Inventory inventory)
    {
        queryInventorySucceededEvent?.Invoke(inventory);
    }

    internal static void RaisePurchaseFailed(int errorCode, string errorMessage)
    {
        purchaseFailedEvent?.Invoke(errorCode, errorMessage);
    }

    internal static void RaiseConsumeFailed(string error)
    {
        consumePurchaseFailedEvent?.Invoke(error);
    }
}
