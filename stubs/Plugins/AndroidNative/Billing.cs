// Stand-in for the Android Native plug-in's Google Play billing (AndroidInAppPurchaseManager,
// BillingResult, GoogleProductTemplate, GooglePurchaseTemplate, AndroidInventory). There is no
// Play store here: billing setup answers BILLING_UNAVAILABLE, a purchase fails and nothing is
// owned. Only a test's own call to SetBillingAvailableForTest may set otherwise.
using System;
using System.Collections.Generic;

public static class BillingResponseCodes
{
    public const int BILLING_RESPONSE_RESULT_OK = 0;
    public const int BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE = 3;
    public const int BILLING_RESPONSE_RESULT_ITEM_UNAVAILABLE = 4;
    public const int BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED = 8;
}

public class GooglePurchaseTemplate
{
    public string SKU = string.Empty;
    public string signature = string.Empty;
    public string originalJson = string.Empty;
    public GooglePurchaseState state = GooglePurchaseState.CANCELED;
}

public class GoogleProductTemplate
{
    public string SKU = string.Empty;
    public string Title = string.Empty;
    public string LocalizedPrice = string.Empty;
    public string PriceCurrencyCode = string.Empty;
    public string OriginalJson = string.Empty;
    public long PriceAmountMicros;

    public float Price { get { return PriceAmountMicros / 1000000f; } }
}

public class BillingResult
{
    public readonly int response;
    public readonly string message;
    public readonly GooglePurchaseTemplate purchase;

    public BillingResult(int response, string message, GooglePurchaseTemplate purchase = null)
    {
        this.response = response;
        this.message = message;
        this.purchase = purchase ?? new GooglePurchaseTemplate();
    }

    public bool isSuccess { get { return response == BillingResponseCodes.BILLING_RESPONSE_RESULT_OK; } }
}

public class AndroidInventory
{
    public readonly List<GoogleProductTemplate> Products = new List<GoogleProductTemplate>();
    public readonly List<GooglePurchaseTemplate> Purchases = new List<GooglePurchaseTemplate>();

    public bool IsProductPurchased(string SKU)
    {
        return Purchases.Exists(p => p.SKU == SKU && p.state == GooglePurchaseState.PURCHASED);
    }
}

public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
    public static Action<BillingResult> ActionProductPurchased = delegate { };
    public static Action<BillingResult> ActionProductConsumed = delegate { };
    public static Action<BillingResult> ActionBillingSetupFinished = delegate { };
    public static Action<BillingResult> ActionRetrieveProducsFinished = delegate { };

    static bool billingAvailable;
    readonly AndroidInventory inventory = new AndroidInventory();
    bool connected;

    public AndroidInventory Inventory { get { return inventory; } }

    // For tests only: with true, the store connects and a purchase of an added product succeeds.
    public static void SetBillingAvailableForTest(bool available)
    {
        billingAvailable = available;
    }

    public void AddProduct(string SKU)
    {
        if (inventory.Products.Exists(p => p.SKU == SKU)) return;
        // The product also goes into the inventory at once, with its SKU as its title and no
        // price. In the plug-in, product details come from Play after RetrieveProducDetails.
        inventory.Products.Add(new GoogleProductTemplate { SKU = SKU, Title = SKU });
    }

    public void LoadStore()
    {
        connected = billingAvailable;
        // The result is raised before LoadStore returns, whereas the plug-in reports setup later
        // from the native side. A handler has to be subscribed before the call to see it.
        ActionBillingSetupFinished(connected
            ? new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_OK, "Setup successful.")
            : new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE, "Billing service unavailable on device."));
    }

    public void RetrieveProducDetails()
    {
        ActionRetrieveProducsFinished(connected
            ? new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_OK, "Inventory refresh done.")
            : new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE, "Billing service unavailable on device."));
    }

    public void Purchase(string SKU)
    {
        var purchase = new GooglePurchaseTemplate { SKU = SKU ?? string.Empty };
        // Only SKUs given to AddProduct can be bought here. Any other SKU gives ITEM_UNAVAILABLE,
        // and a store that is not connected gives BILLING_UNAVAILABLE.
        if (!connected || !inventory.Products.Exists(p => p.SKU == SKU))
        {
            ActionProductPurchased(new BillingResult(connected ? BillingResponseCodes.BILLING_RESPONSE_RESULT_ITEM_UNAVAILABLE : BillingResponseCodes.BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE,
                "The purchase failed.", purchase));
            return;
        }
        purchase.state = GooglePurchaseState.PURCHASED;
        inventory.Purchases.Add(purchase);
        ActionProductPurchased(new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_OK, "Success.", purchase));
    }

    public void Consume(string SKU)
    {
        var owned = inventory.Purchases.Find(p => p.SKU == SKU && p.state == GooglePurchaseState.PURCHASED);
        if (owned == null)
        {
            ActionProductConsumed(new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED, "Item not owned.", new GooglePurchaseTemplate { SKU = SKU ?? string.Empty }));
            return;
        }
        inventory.Purchases.Remove(owned);
        ActionProductConsumed(new BillingResult(BillingResponseCodes.BILLING_RESPONSE_RESULT_OK, "Consumed.", owned));
    }
}
