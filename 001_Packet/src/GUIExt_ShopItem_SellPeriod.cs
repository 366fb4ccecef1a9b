/*
 * Marks a shop item as on sale or outdated from its sell period and shows the remaining sale time.
 * It refreshes on every shop-data change and each time the object is enabled. Always, and any sell
 * period without its own case, count as on sale with the timer hidden. CustomPeriod counts down
 * from a fixed begin date and FromStart from the player group's sign-in date. Both show the timer,
 * and at zero or less they report outdated with the timer at 0.
 */
using TMPro;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Sirenix.OdinInspector;

class GUIExt_ShopItem_SellPeriod : UnityEngine.MonoBehaviour
{
    [UnityEngine.HideInInspector]
    GUIData_ShopItem guiShopItem;
    [Required]
    public GUI_Timer guiRemainTimer;

    public UnityEngine.Events.UnityEvent OnSale;
    public UnityEngine.Events.UnityEvent OnOutdated;

    public UnityEngine.Events.UnityEvent ShowTimer;
    public UnityEngine.Events.UnityEvent HideTimer;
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
        // Awake subscribes before OnEnable's first refresh, so guiShopItem is already resolved
        // when GuiShopItem_OnChanged runs.
        guiShopItem.OnChanged += GuiShopItem_OnChanged;
    }

    void OnDestroy()
    {
        guiShopItem.OnChanged -= GuiShopItem_OnChanged;
    }

    void OnEnable()
    {
        GuiShopItem_OnChanged();
    }

    private void GuiShopItem_OnChanged()
    {
        if (shopItemData == null || shopItemData.Info == null)
            return;

        if (shopItemData.Info.sellPeriod != ShopItemInfo.SellPeriod.Always)
        {
            switch (shopItemData.Info.sellPeriod)
            {
                case ShopItemInfo.SellPeriod.CustomPeriod:
                    {
                        // Example: begin 10:00, duration 2 h, server time 11:30 gives 1800 seconds
                        // left, so the item is on sale with 1800 on the timer.
                        var timeleft = shopItemData.Info.SellBeginDate + shopItemData.Info.SellDuration - ServerTime.Time;

                        // Exactly zero seconds left already counts as outdated.
                        if (timeleft.TotalSeconds > 0)
                        {
                            SetOnSale();
                            SetTimerSeconds(timeleft.TotalSeconds);
                        }
                        else
                        {
                            SetOutdated();
                            // A negative remainder is not displayed. The timer is pinned at 0 and
                            // still made visible below.
                            SetTimerSeconds(0);
                        }
                        ShowTimer.Invoke();
                    }
                    break;
                case ShopItemInfo.SellPeriod.FromStart:
                    {
                        // The window starts at this group's signin_date instead of SellBeginDate,
                        // so its end differs with each sign-in date.
                        var timeleft = Starter.API.Game.GroupData.groupData.signin_date + shopItemData.Info.SellDuration - ServerTime.Time;

                        if (timeleft.TotalSeconds > 0)
                        {
                            SetOnSale();
                            SetTimerSeconds(timeleft.TotalSeconds);
                        }
                        else
                        {
                            SetOutdated();
                            SetTimerSeconds(0);
                        }
                        ShowTimer.Invoke();
                    }
                    break;
                // Unhandled sellPeriod values fall back to the same result as Always.
                default:
                    SetOnSale();
                    HideTimer.Invoke();
                    break;
            }
        }
        else
        {
            SetOnSale();
            HideTimer.Invoke();
        }
    }

    void SetTimerSeconds(double seconds)
    {
        // guiRemainTimer is marked Required for the inspector, but it is still checked here so the
        // sale events fire without one.
        if (guiRemainTimer == null) return;

        guiRemainTimer.SetWithoutTimer(seconds);
    }

    void SetOnSale()
    {
        OnSale.Invoke();
    }

    void SetOutdated()
    {
        OnOutdated.Invoke();
    }
}
