// Stand-in for the billing plug-in (GoogleIAB, GoogleIABManager, GooglePurchase, GoogleSkuInfo and
// Prime31.Utils.logObject). No store is reached: a purchase answers unpaid at once, and an
// inventory query answers with no purchases. Only a test's own call reports a purchase, through
// GoogleIABManager, as the plug-in's native side would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GooglePurchase
{
    public string productId;
}

public class GoogleSkuInfo
{
    public string productId;
}

public static class GoogleIAB
{
    /// <summary>Takes the key as given; nothing is checked.</summary>
    public static void init(string publicKey)
    {
        Debug.Log("billing: init");
    }

    public static void purchaseProduct(string sku, string developerPayload)
    {
        Debug.Log("billing: purchaseProduct " + sku);
        GoogleIABManager.purchaseFailed("unpaid: " + sku, 1);
    }

    public static void queryInventory(string[] skus)
    {
        Debug.Log("billing: queryInventory " + string.Join(", ", skus));
        GoogleIABManager.queryInventorySucceeded(new List<GooglePurchase>(), skus.Select(sku => new GoogleSkuInfo { productId = sku }).ToList());
    }
}

public static class GoogleIABManager
{
    public static event Action<GooglePurchase> purchaseSucceededEvent;
    public static event Action<string, int> purchaseFailedEvent;
    public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;

    public static void purchaseSucceeded(GooglePurchase purchase) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase); }
    public static void purchaseFailed(string error, int response) { if (purchaseFailedEvent != null) purchaseFailedEvent(error, response); }
    public static void queryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) { if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases, skus); }
    public static void queryInventoryFailed(string error) { if (queryInventoryFailedEvent != null) queryInventoryFailedEvent(error); }
}

namespace Prime31
{
    public static class Utils
    {
        public static void logObject(object obj)
        {
            IEnumerable items = obj as IEnumerable;
            Debug.Log(items == null ? obj : "[" + string.Join(", ", items.Cast<object>()) + "]");
        }
    }
}
