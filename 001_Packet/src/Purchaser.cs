/*
 * Runs in-app purchases through Unity IAP with a server reservation step. BuyProductID records the
 * product and asks the server to reserve a purchase, and OnReserveAck stores the server's receipt
 * uid and opens the store purchase. ProcessPurchase validates the store receipt, saves it on the
 * device under that uid, sends it to the server and tracks revenue with Adjust. Finish reports the
 * result, deletes the saved receipt and clears the in-progress state. ProcessReserved resends
 * saved receipts for reservations the server still lists.
 */
using com.adjust.sdk;
using Newtonsoft.Json;
using Nettention.Proud;
using Starter.Servers;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using Object = UnityEngine.Object;

public class Purchaser : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Raised with the error code and product id whenever an attempt ends through Finish. It is
    /// also raised directly for a request rejected because another purchase is in progress.
    /// </summary>
    public static event System.Action<Packet.ErrorCode, string/* product id */> OnPurchaseFinish;
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    public static string kProductIDConsumable = "consumable";
    public static string kProductIDNonConsumable = "nonconsumable";
    public static string kProductIDSubscription = "subscription";

    /// <summary>
    /// Non-null while a purchase is in progress. BuyProductID refuses new requests until Finish
    /// resets it.
    /// </summary>
    string purchasing_productid = null;
    long purchasing_uid = 0; // 구매가 시도 되었다고 서버에서 미리 답변준 영수증 uid

    private static Purchaser _instance = null;
    public static Purchaser instance
    {
        get { return _instance; }
        set { _instance = value; }
    }

    /// <summary>
    /// Keeps the first instance across scene loads and destroys any later duplicate, so the
    /// purchase state lives in one object.
    /// </summary>
    private void Awake()
    {
        if (!Application.isPlaying)
            return;
        if (_instance == null)
        {
            _instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }
    void Start()
    {
    }

    public void InitializePurchasing()
    {
        if (ItemManager.instance == null)
            return;
        // Begin to configure our connection to Purchasing
        if (IsInitialized())
        {
            return;
        }

        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        if (builder == null)
            return;
        // Every product id from ItemManager is registered as consumable.
        List<string> products = ItemManager.instance.GetProductIDList();
        for (int i = 0; i < products.Count; ++i)
        {
            string productid = products[i];
            builder.AddProduct(productid, ProductType.Consumable);
        }

        // Completes asynchronously: the store later calls OnInitialized or OnInitializeFailed.
        // Until OnInitialized runs, IsInitialized stays false.
        UnityPurchasing.Initialize(this, builder);
    }



    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }


    public Product GetProductInfo(string productId)
    {
        if (!IsInitialized())
        {
            Debug.Log("GetProductInfo FAIL. Not initialized.");
            return null;
        }
        return m_StoreController.products.WithID(productId);
    }

    public void BuyProductID(string productId)
    {
        // A second request while one is in progress is reported with the new product id and does
        // not touch the current purchase state.
        if (!string.IsNullOrEmpty(purchasing_productid))
        {
            OnPurchaseFinish?.Invoke(Packet.ErrorCode.Purchase_IngOtherProduct, productId);
            return;
        }

        // Set before the checks below so that the Finish calls inside them report this product id.
        purchasing_productid = productId;
        purchasing_uid = 0;

        if (!IsInitialized())
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
            Finish(Packet.ErrorCode.Purchase_APINotInitialized);

            return;
        }

        Product product = m_StoreController.products.WithID(productId);
        if (product == null || !product.availableToPurchase)
        {
            Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            Finish(Packet.ErrorCode.Purchase_NotExistProduct);
            return;
        }


        // The store purchase does not start here. It starts in OnReserveAck once the server
        // answers.
        GameServer.Proxy.Req_PurchaseReserve(HostID.HostID_Server, RmiContext.ReliableSend, productId);
    }

    public void OnReserveAck(Packet.ErrorCode err, string productid, long purchaseuid)
    {
        if (err != Packet.ErrorCode.OK)
        {
            Finish(err);
            return;
        }
        // Takes the product id the server sends back and stores the uid that the saved receipt
        // will be keyed by.
        this.purchasing_productid = productid;
        this.purchasing_uid = purchaseuid;

        Product product = GetProductInfo(productid);
        if (product == null)
        {
            Finish(Packet.ErrorCode.Purchase_NotExistProduct);
            return;
        }

        Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
        m_StoreController.InitiatePurchase(product);
    }

    public void Finish(Packet.ErrorCode err, bool removeRecepit = true)
    {
        OnPurchaseFinish?.Invoke(err, purchasing_productid);

        // A uid of 0 means no reservation was granted, so there is no saved receipt to remove.
        if (purchasing_uid != 0)
        {
            ReceiptData.Remove(purchasing_uid);
        }

        purchasing_productid = null;
        purchasing_uid = 0;
    }
    public void ProcessReserved(List<Packet.PurchaseReserved> purchaseReserved)
    {
        // Receipts found on the device are resent to the server according to their platform.
        // Reservations with no local receipt are cancelled with Purchase_ClientReceiptNotExist,
        // and receipts of any other platform type are skipped.
        if (purchaseReserved == null || CommonUtil.IsEmpty(purchaseReserved) == true)
            return;

        foreach (var r in purchaseReserved)
        {
            var receipt = ReceiptData.Load(r.uid);
            if (receipt == null)
            {
                // 쌓여잇는데 디바이스에 없다. 취소 시킨다.
                GameServer.Proxy.Req_PurchaseCancel(HostID.HostID_Server, RmiContext.ReliableSend, r.uid, (byte)Packet.ErrorCode.Purchase_ClientReceiptNotExist);
                continue;
            }

            if (receipt.platformtype == 1 /* 안드로이드 */)
            {
                GameServer.Proxy.Req_PurchaseAOSReceipt(HostID.HostID_Server, RmiContext.ReliableSend, r.uid, receipt.productid, receipt.orderid, receipt.token, receipt.packageName, receipt.purchasedate, receipt.priceCode, receipt.priceValue);
            }
            else if (receipt.platformtype == 2 /* iOS */)
            {
                GameServer.Proxy.Req_PurchaseIOSReceipt(HostID.HostID_Server, RmiContext.ReliableSend, r.uid, receipt.productid, receipt.receiptdata, receipt.packageName, receipt.purchasedate, receipt.priceCode, receipt.priceValue);
            }
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }


    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    class IOSReceipt
    {
        public string Store;
        public string TransactionID;
        public string Payload;
    }


    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        // The validator checks the receipt signature against the app's Google Play and Apple key
        // data and identifier, and throws IAPSecurityException when the check fails.
        var validator = new CrossPlatformValidator(GooglePlayTangle.Data(), AppleTangle.Data(), Application.identifier);

        // On Apple platforms this will validate the Apple App Store signature.
        // On Android this will validate the Google Play Developer signature.
        try
        {
            IPurchaseReceipt[] result = validator.Validate(e.purchasedProduct.receipt);
            Debug.Log("Receipt is valid.");

            foreach (IPurchaseReceipt pr in result)
            {
                Debug.Log(pr.productID);
                Debug.Log(pr.purchaseDate);
                Debug.Log(pr.transactionID);

                string isocurrencyCode = string.Empty;
                float localizedPrice = 0;

                // Currency and price stay empty and 0 when the product is not found.
                Product product = GetProductInfo(pr.productID);
                if (product != null)
                {
                    isocurrencyCode = product.metadata.isoCurrencyCode;
                    localizedPrice = (float)product.metadata.localizedPrice;
                }

                GooglePlayReceipt google = pr as GooglePlayReceipt;
                if (null != google)
                {
                    Debug.Log(google.transactionID);
                    Debug.Log(google.purchaseState);

                    // A Google receipt that is not in the Purchased state ends the attempt as
                    // failed.
                    if (google.purchaseState != GooglePurchaseState.Purchased)
                    {
                        Finish(Packet.ErrorCode.Purchase_Fail);
                        return PurchaseProcessingResult.Complete;

                    }

                    // The receipt is saved under the reservation uid before it is sent, so
                    // ProcessReserved can resend it later while the server still lists the
                    // reservation.
                    ReceiptData.Save(purchasing_uid, google, isocurrencyCode, localizedPrice);

                    GameServer.Proxy.Req_PurchaseAOSReceipt(HostID.HostID_Server, RmiContext.SecureReliableSend, purchasing_uid, google.productID, google.transactionID, google.purchaseToken, Application.identifier, google.purchaseDate,
                    isocurrencyCode, localizedPrice);
                }

                AppleInAppPurchaseReceipt apple = pr as AppleInAppPurchaseReceipt;
                if (null != apple)
                {
                    // The iOS payload is read from the Payload field of the raw receipt JSON, and
                    // that payload is what gets saved and sent.
                    IOSReceipt iosreceipt = Newtonsoft.Json.JsonConvert.DeserializeObject<IOSReceipt>(e.purchasedProduct.receipt);
                    Debug.Log(apple.originalTransactionIdentifier);
                    Debug.Log(apple.subscriptionExpirationDate);
                    Debug.Log(apple.cancellationDate);
                    Debug.Log(apple.quantity);

                    ReceiptData.Save(purchasing_uid, apple, iosreceipt.Payload, isocurrencyCode, localizedPrice);

                    GameServer.Proxy.Req_PurchaseIOSReceipt(HostID.HostID_Server, RmiContext.SecureReliableSend, purchasing_uid, apple.productID, iosreceipt.Payload, Application.identifier, apple.purchaseDate,
                        isocurrencyCode, localizedPrice);

                }


                // Revenue is tracked once per validated receipt entry, on both platforms, using
                // the price and currency found above.
                AdjustEvent revenueevent = new AdjustEvent("ADJUST_EVENT_TOKEN");
                revenueevent.setRevenue((double)localizedPrice, isocurrencyCode);
                revenueevent.setTransactionId(pr.transactionID);
                Adjust.trackEvent(revenueevent);


            }
        }
        catch (IAPSecurityException)
        {
            Debug.Log("Invalid receipt, not unlocking content");
            ServerBase.ShowErrorMessage(Packet.ErrorCode.FailPurchase_ClientReceiptException);

            // The server reservation is cancelled with Purchase_InvalidateReceipt before the
            // attempt is finished as failed.
            GameServer.Proxy.Req_PurchaseCancel(HostID.HostID_Server, RmiContext.SecureReliableSend, purchasing_uid, (byte)Packet.ErrorCode.Purchase_InvalidateReceipt);
            Finish(Packet.ErrorCode.Purchase_Fail);

            return PurchaseProcessingResult.Complete;
        }



        // Every path returns Complete. The success path does not call Finish, so
        // purchasing_productid and purchasing_uid stay set after a successful send.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log($"OnPurchaseFailed: FAIL. Product: '{product.definition.storeSpecificId}', PurchaseFailureReason: {failureReason}");

        // The store's failure reason is offset by 100 and sent as the cancel reason byte.
        GameServer.Proxy.Req_PurchaseCancel(HostID.HostID_Server, RmiContext.SecureReliableSend, purchasing_uid, (byte)(failureReason + 100));
        Finish(Packet.ErrorCode.Purchase_Fail);
    }

}
