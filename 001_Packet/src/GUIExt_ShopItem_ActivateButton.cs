/*
 * Drives a shop item's UI through four UnityEvents according to whether the displayed item matches
 * the configured itemGuid and whether that shop item's timer has run out. Awake resolves the item
 * and shop-item components and subscribes to item changes and inventory additions. Each of these
 * triggers rebuilds the UI through UpdateUI. Update polls the timer every frame, but it calls
 * UpdateUI only when the timer result changes.
 */
using System;
using UnityEngine;

public class GUIExt_ShopItem_ActivateButton : MonoBehaviour
{
    [HideInInspector]
    public GUIData_ShopItem guiShopItem;
    [ItemGuidAttribute]
    public string itemGuid;

    public GUIData_Item itemdata;

    public UnityEngine.Events.UnityEvent activae;
    public UnityEngine.Events.UnityEvent deactive;

    public UnityEngine.Events.UnityEvent available;
    public UnityEngine.Events.UnityEvent unavailable;

    public float showUITime = 0.5f;

    ItemInfo targetItemInfo;

    /// <summary>
    /// Last CheckTimer result stored by UpdateUI. Update compares against it, so the events fire
    /// again only when the timer state flips.
    /// </summary>
    bool bTimeOver = false;

    void Awake()
    {
        if (itemdata == null) itemdata = GetComponent<GUIData_Item>();
        if (guiShopItem == null) guiShopItem = GetComponent<GUIData_ShopItem>();
        // Subscribed only if the inventory exists at Awake. The unsubscribe in OnDestroy removes
        // it even though it builds a new delegate, because C# delegate equality compares target
        // and method.
        if (Starter.API.Inventory.inventory != null) Starter.API.Inventory.inventory.OnAddItem += new System.Action<InventoryItem, int>(Inventory_OnAddItem);
        itemdata.OnChanged += Itemdata_OnChanged;
        // Immediate call so the UI reflects the item already assigned before any change event
        // arrives.
        Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        if (Starter.API.Inventory.inventory != null) Starter.API.Inventory.inventory.OnAddItem -= new System.Action<InventoryItem, int>(Inventory_OnAddItem);
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    void Update()
    {
        if (guiShopItem == null || guiShopItem.shopItemData == null || guiShopItem.guiRemainTimer == null || guiShopItem.guiRemainTimer.Type == TimerType.None)
            return;

        // Parses as (bTimeOver == CheckTimer(...)) == true, so this returns while the timer result
        // still matches the cached value.
        if (bTimeOver == GameSaveData.instance.timerManager.CheckTimer(guiShopItem.guiRemainTimer.Type, guiShopItem.shopItemData.shopitemguid) == true)
            return;

        UpdateUI();
    }

    void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
    {
        UpdateUI();
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        targetItemInfo = obj.ItemInfo;
        UpdateUI();
    }

    void UpdateUI()
    {
        if (targetItemInfo == null) return;
        // With no timer configured, bTimeOver stays false, so a matching item fires activae
        // followed by unavailable.
        bTimeOver = false;

        if (guiShopItem != null && guiShopItem.shopItemData != null && guiShopItem.guiRemainTimer != null && guiShopItem.guiRemainTimer.Type != TimerType.None)
        {
            bTimeOver = GameSaveData.instance.timerManager.CheckTimer(guiShopItem.guiRemainTimer.Type, guiShopItem.shopItemData.shopitemguid);
        }

        // Any other item, including one with no guid match, gets only deactive, and the timer
        // result is ignored.
        if (targetItemInfo.guid == itemGuid)
        {
            if (activae != null)
                activae.Invoke();

            if (bTimeOver == true)
            {
                #region Timer Activate

                if (available != null)
                    available.Invoke();
                #endregion
            }
            else
            {
                #region Timer Deactivate
                if (unavailable != null)
                    unavailable.Invoke();
                #endregion
            }
        }
        else
        {
            if (deactive != null)
                deactive.Invoke();
        }
    }


}
