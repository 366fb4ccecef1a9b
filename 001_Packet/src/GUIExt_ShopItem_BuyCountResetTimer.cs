/*
 * Shows or hides a remaining-time display for a shop item whose purchase count is limited. It
 * re-evaluates whenever the shop item data changes and each time the object is enabled. If the buy
 * limit has been reached and a reset timer type is set, it shows a live countdown to the reset.
 * Otherwise, if the player owns any of the item's block items, the timer is hidden when one of
 * them never expires. When all of them expire, it shows the time until the last expiry.
 */
using UnityEngine;
using System.Linq;

//Used for ShopItem with Limit Buy Count
public class GUIExt_ShopItem_BuyCountResetTimer : MonoBehaviour
{
    [HideInInspector]
    private GUIData_ShopItem guiShopItem;
    public GUI_Timer guiRemainTimer;

    public UnityEngine.Events.UnityEvent HideTimer;
    public UnityEngine.Events.UnityEvent ShowTimer;
    ShopItemData shopItemData
    {
        get
        {
            return guiShopItem.shopItemData;
        }
    }
    ShopItemInfo shopItemInfo
    {
        get
        {
            return shopItemData.Info;
        }
    }
    void Awake()
    {
        if (guiShopItem == null)
            guiShopItem = GetComponent<GUIData_ShopItem>();
        // Awake runs before OnEnable, so guiShopItem is resolved and subscribed before the first
        // refresh in OnEnable.
        guiShopItem.OnChanged += GuiShopItem_OnChanged;
    }

    void OnEnable()
    {
        GuiShopItem_OnChanged();
    }

    void OnDestroy()
    {
        guiShopItem.OnChanged -= GuiShopItem_OnChanged;
    }

    private void GuiShopItem_OnChanged()
    {
        if (shopItemData == null || shopItemData.Info == null)
            return;

        // Example: with a limit of Info.buyCount 3 and shopItemData.buycount 3, the countdown to
        // the reset is shown. A limit of 0 always skips this branch.
        if (shopItemData.Info.buyCountResetTimerType != TimerType.None && shopItemData.Info.buyCount > 0 && shopItemData.Info.buyCount <= shopItemData.buycount)
        {
            //for buycountreset
            ShowTimer.Invoke();
            if (guiRemainTimer != null)
            {
                guiRemainTimer.SetTimer(shopItemData.Info.buyCountResetTimerType, shopItemData.Info.guid);
            }
        }
        else
        {
            if (shopItemData.Info.blockItems.Count > 0 && shopItemData.Info.blockItems.Exists(Starter.API.Inventory.Exist))
            {
                //for blockitems
                var items = shopItemData.Info.blockItems.Select(itemguid => Starter.API.Inventory.Find(r => r.item_guid == itemguid)).Where(r => r != null).ToList();
                if (items.Exists(item => !item.IsExpireItem)) //Common Item
                {
                    //Hide
                    HideTimer.Invoke();
                }
                else
                { //Only Expire Item
                    // Uses the latest expiry among the owned items. For example, items expiring in
                    // 1 h and 3 h show 10800 seconds.
                    var laseExpireDate = items.Where(r => r.IsExpireItem).Max(r => r.ExpireDate);
                    ShowTimer.Invoke();
                    if (guiRemainTimer != null)
                        guiRemainTimer.SetWithoutTimer((laseExpireDate - ServerTime.Time).TotalSeconds);
                }
            }
            else
            {
                HideTimer.Invoke();
            }
        }
    }
}
