/*
 * Wraps Google Play sign-in and in-app billing behind a singleton. For sign-in, InitGooglePlay
 * subscribes to the connection events, then ConnectGooglePlay stores a one-shot callback and
 * starts the connection; the result handler invokes that callback and clears it. For billing,
 * InitPlayStore registers one SKU per PayTemplate, subscribes to the purchase, consume and setup
 * events, and loads the store. When setup succeeds, product details are fetched, purchases left
 * unconsumed are consumed, IsGoogleDataOk is set and OnRetrieveProductsSuccess fires. Each
 * successful purchase is consumed right away, so every product is handled as a consumable.
 */
using DalneLio;
using DalneLio.Px;
using System;
using UnityEngine;
using UnityEngine.Events;

public class DJGooglePlayManager : SA_Singleton<DJGooglePlayManager>
{
    /// <summary>
    /// Holds only the callback from the latest ConnectGooglePlay call, so a second call before a
    /// result arrives replaces the first callback.
    /// </summary>
    private UnityAction<bool, GooglePlayerTemplate, string> _onConnectGooglePlayResultReceived;
    public readonly UnityEvent<GoogleProductTemplate[]> OnRetrieveProductsSuccess = new MessageEvent<GoogleProductTemplate[]>();
    public readonly UnityEvent<BillingResult> OnPurchaseComplete = new MessageEvent<BillingResult>();
    /// <summary>
    /// Awake resets this to false, and it becomes true only after product details load
    /// successfully.
    /// </summary>
    public static bool IsGoogleDataOk { get; private set; }

    /// <summary>
    /// Call this before ConnectGooglePlay, or OnConnectionResultReceived never runs and the stored
    /// callback is never invoked.
    /// </summary>
    public void InitGooglePlay()
    {
        GooglePlayConnection.ActionPlayerConnected += OnPlayerConnected;
        GooglePlayConnection.ActionConnectionResultReceived += OnConnectionResultReceived;
    }

    public void ConnectGooglePlay(UnityAction<bool, GooglePlayerTemplate, string> onConnectGooglePlayResultReceived)
    {
        Debug.Log("==>> GooglePlayConnection.Instance.Connect();");
        _onConnectGooglePlayResultReceived = onConnectGooglePlayResultReceived;
        GooglePlayConnection.Instance.Connect();
    }

    public void Disconnect()
    {
        GooglePlayConnection.Instance.Disconnect();
    }


    /// <summary>
    /// Product SKUs are registered and the setup handler is attached before LoadStore starts, so
    /// the setup result has a listener.
    /// </summary>
    public void InitPlayStore(PayTemplate[] payTemplates)
    {
        SetProducts(payTemplates);
        AndroidInAppPurchaseManager.ActionProductPurchased += OnProductPurchased;
        AndroidInAppPurchaseManager.ActionProductConsumed += OnProductConsumed;
        AndroidInAppPurchaseManager.ActionBillingSetupFinished += OnBillingConnected;
        AndroidInAppPurchaseManager.Instance.LoadStore();
    }

    public static void Purchase(string SKU)
    {
        AndroidInAppPurchaseManager.Instance.Purchase(SKU);
    }

    public static void Consume(string SKU)
    {
        AndroidInAppPurchaseManager.Instance.Consume(SKU);
    }


    private void Awake()
    {
        IsGoogleDataOk = false;
    }

    private void SetProducts(PayTemplate[] payTemplates)
    {
        for (int i = 0; i < payTemplates.Length; i++)
        {
            // The SKU comes from the template's Type and Id, in the same form that
            // ConverToGoogleProductSKU builds.
            string key = ConverToGoogleProductSKU(payTemplates[i]);
            AndroidInAppPurchaseManager.instance.AddProduct(key);
        }
    }

    private static void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase)
    {
        Consume(purchase.SKU);
    }

    private static void OnProcessingConsumeProduct(GooglePurchaseTemplate purchase)
    {
    }

    /// <summary>
    /// Listeners get every result, failed ones included, before any consumption of a successful
    /// purchase starts.
    /// </summary>
    private static void OnProductPurchased(BillingResult result)
    {
        Instance.OnPurchaseComplete.Invoke(result);
        if (result.isSuccess)
        {
            OnProcessingPurchasedProduct(result.purchase);
        }

        Debug.Log("==>> Purchased Responce: " + result.response.ToString() + " " + result.message);
        Debug.Log("==>>" + result.purchase.originalJson);
    }

    private static void OnProductConsumed(BillingResult result)
    {
        if (result.isSuccess)
        {
            OnProcessingConsumeProduct(result.purchase);
        }

        Debug.Log("==>> Cousume Responce: " + result.response.ToString() + " " + result.message);
    }

    private static void OnBillingConnected(BillingResult result)
    {
        // The handler removes itself at once, so it reacts to a single setup result only.
        AndroidInAppPurchaseManager.ActionBillingSetupFinished -= OnBillingConnected;
        if (result.isSuccess)
        {
            AndroidInAppPurchaseManager.Instance.RetrieveProducDetails();
            AndroidInAppPurchaseManager.ActionRetrieveProducsFinished += OnRetrieveProductsFinised;
        }
        Debug.Log("==>> Connection Responce: " + result.response.ToString() + " " + result.message);
    }

    private void OnPlayerConnected()
    {
        Debug.Log(GooglePlayManager.Instance.player.name + "(" + GooglePlayManager.Instance.currentAccount + ")");
    }

    private void OnConnectionResultReceived(GooglePlayConnectionResult result)
    {
        if (result.IsSuccess)
        {
            Debug.Log("==>> connect succes!");
            Debug.Log("==>> OnPlayerConnected [Name:" + GooglePlayManager.Instance.player.name + "]  [id:" + GooglePlayManager.Instance.player.playerId + "]  account[" + GooglePlayManager.Instance.currentAccount + "]");
        }
        else
        {
            Debug.Log("==>> conncection failed" + result.code.ToString());
        }

        // The callback is cleared after use, so each ConnectGooglePlay call gets exactly one
        // result.
        _onConnectGooglePlayResultReceived.SafeInvoke(result.IsSuccess, GooglePlayManager.Instance.player, result.code.ToString());
        _onConnectGooglePlayResultReceived = null;
    }

    private static void OnRetrieveProductsFinised(BillingResult result)
    {
        // The handler detaches itself, so a later product retrieval does not repeat this
        // processing.
        AndroidInAppPurchaseManager.ActionRetrieveProducsFinished -= OnRetrieveProductsFinised;
        if (result.isSuccess)
        {
            Debug.Log("==>>  Loaded products usccesss");
            foreach (GoogleProductTemplate current in AndroidInAppPurchaseManager.instance.Inventory.Products)
            {
                Debug.Log(current.Title);
                Debug.Log(current.OriginalJson);
            }
            // Leftover purchases are consumed before IsGoogleDataOk turns true and before
            // listeners receive the product list.
            UpdateStoreData();

            IsGoogleDataOk = true;

            Instance.OnRetrieveProductsSuccess.Invoke(AndroidInAppPurchaseManager.instance.Inventory.Products.ToArray());
        }
        Debug.Log("==>> Connection Responce: " + result.response.ToString() + " " + result.message);
    }

    /// <summary>
    /// Consumes every inventory product still marked as purchased, so a purchase that was never
    /// consumed is consumed now.
    /// </summary>
    public static void UpdateStoreData()
    {
        foreach (GoogleProductTemplate current in AndroidInAppPurchaseManager.instance.Inventory.Products)
        {
            if (AndroidInAppPurchaseManager.instance.Inventory.IsProductPurchased(current.SKU))
            {
                Debug.Log("==> Forget consume products found!" + current.Title);
                Consume(current.SKU);
            }
        }
    }

    /// <summary>
    /// Builds the same SKU as the int overload, taking the Type and Id from the template.
    /// </summary>
    public static string ConverToGoogleProductSKU(PayTemplate template)
    {
        return string.Format("px_{0}_{1}", template.Type.ToString("00"), template.Id.ToString("000"));
    }

    /// <summary>
    /// The id comes first in the parameters but second in the result. Type is padded to two digits
    /// and id to three, so id 7 with type 1 gives "px_01_007". Wider values keep all their digits,
    /// so id 1234 with type 1 gives "px_01_1234".
    /// </summary>
    public static string ConverToGoogleProductSKU(int id, int type)
    {
        return string.Format("px_{0}_{1}", type.ToString("00"), id.ToString("000"));
    }
}
