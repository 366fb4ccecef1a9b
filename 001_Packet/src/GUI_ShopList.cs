
/*
 * Shows the item list of one shop, chosen by guid from the saved shop data, and keeps that list
 * current. While enabled it listens for box-open, shop-data and event changes. A shop-data change
 * rebuilds the row count, the timer and the refresh price; the other two only redraw rows through
 * the base list's RefreshList. Refresh requests go to the game server and are gated by a static
 * flag that is cleared when Ack_ShopRefresh arrives. After each rebuild, a coroutine waits for the
 * soonest per-item buy-count reset and then asks the server to refresh.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

[ExecuteInEditMode]
public class GUI_ShopList : GUI_List
{
    /// <summary>
    /// Picks the entry in GameSaveData shopdatas whose shopguid matches, and is sent with every
    /// refresh request.
    /// </summary>
    [ShopInfoGuid]
    public string					guid		= string.Empty;
    public GUI_Timer				gui_timer;

    public GUIData_Item   gui_priceItem;

    /// <summary>
    /// Null when no saved shop matches guid; InitList then hides every row because it finds no item
    /// for any index.
    /// </summary>
    private ShopData m_shopData;
    /// <summary>
    /// Handle of the running CoResetTime, kept so a rebuild or a disable can stop the pending timer
    /// before another one starts.
    /// </summary>
    private Coroutine coroutinReset;
    /// <summary>
    /// Seconds until the soonest positive reset among the items; 0 means no reset is pending.
    /// </summary>
    private float eventItemRefreshTime = 0f;

    /// <summary>
    /// Runs its callback once Ack_ShopRefresh arrives, and that callback clears packetSending.
    /// </summary>
    private SendPacketBlockUntilAck blockLock = new SendPacketBlockUntilAck();

    private void Start()
    {
        // Requests the shop item list once, and only if the game server is already connected at
        // start.
        if (Starter.Servers.GameServer.IsConnected)
            Starter.Servers.GameServer.Proxy.Req_ShopItemList(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
    }

    private void OnEnable()
    {
        GameManager.OnOpenBox += GameManager_OnOpenBox;
        GameManager.OnChangeShopData += GameManager_OnChangeShopData;
        EventManager.OnChange += EventManager_OnChange;

        // Builds the list at once, so it reflects data that changed while the component was
        // disabled.
        GameManager_OnChangeShopData();
    }

    private void OnDisable()
    {
        if (coroutinReset != null)
            StopCoroutine(coroutinReset);

        GameManager.OnOpenBox -= GameManager_OnOpenBox;
        GameManager.OnChangeShopData -= GameManager_OnChangeShopData;
        EventManager.OnChange -= EventManager_OnChange;
    }

    private void GameManager_OnOpenBox(List<InventoryItem> inventory, bool refresh_)
    {
        RefreshList();
    }

    private void EventManager_OnChange()
    {
        RefreshList();
    }
    
    /// <summary>
    /// Manual refresh, sent with true as the last argument. A second call made before the ack
    /// arrives returns without sending.
    /// </summary>
    public void ReqRefreshList()
    {
        if (packetSending)
            return;

        blockLock.WaitAck(GameServer_S2C.Common.Ack_ShopRefresh, () =>
        {
            packetSending = false;
        });
        packetSending = true;

        Starter.Servers.GameServer.Proxy.Req_ShopRefresh(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, guid, true);
    }

    /// <summary>
    /// Timer-driven refresh, sent with false. It returns early while a request is pending, but it
    /// does not set packetSending itself.
    /// </summary>
    public void ReqRefreshList_Timer()
    {
        if (packetSending)
            return;

        blockLock.WaitAck(GameServer_S2C.Common.Ack_ShopRefresh, () =>
        {
            packetSending = false;
        });

        Starter.Servers.GameServer.Proxy.Req_ShopRefresh(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, guid, false);
    }

    /// <summary>
    /// Static, so one pending request is shared by every GUI_ShopList instance.
    /// </summary>
    static bool packetSending = false;
    private void GameManager_OnChangeShopData()
    {
        // Returns without changes while disabled, or before the save data and shop list exist,
        // which leaves the previous rows in place.
        if (enabled == false)
            return;

        if (GameSaveData.instance == null)
            return;

        if (GameSaveData.instance.shopdatas == null)
            return;

        // 정보를 세팅한다.
        m_shopData = GameSaveData.instance.shopdatas.Find(r => r.shopguid == guid);

        if (m_shopData != null)
        {
            if (gui_timer != null)
            {
                // The timer type comes from the shop's refresh interval, and its key is the shop
                // guid.
                gui_timer.Type			 = m_shopData.ShopInfo.refreshInterval;
                gui_timer.timerguidkey	 = m_shopData.shopguid;
            }

            if (gui_priceItem != null)
            {
                // Only the first refresh price is shown; an empty price list clears the price
                // display.
                if (m_shopData.ShopInfo.refreshPrices.Count > 0)
                    gui_priceItem.SetPriceItem(m_shopData.ShopInfo.refreshPrices[0]);
                else
                    gui_priceItem.SetPriceItem(null);
            }

            SetListCount(m_shopData.items.Count);


            // Restarts the reset timer from the newly loaded item list.
            SetRefreshTime();
        }
        else
        {
            // No matching shop, so the list is emptied.
            SetListCount(0);
        }
    }

    /// <summary>
    /// Fills one row for index. Visibility is set by checks in a fixed order, and each later
    /// SetActive overwrites the earlier ones: the event ticket, then the gacha reopen item, then
    /// the live-event state or event id. For example, a Hot item in a ticket shop is shown because
    /// the ticket is owned, yet it is still hidden if its gachaReopenItem is missing from the
    /// inventory.
    /// </summary>
    public override void InitList(GameObject gui, int index)
    {
        if (gui == null)
            return;

        GUIData_ShopItem refGUI = gui.GetComponentInChildren<GUIData_ShopItem>(true);

        if (refGUI == null)
            return;

        ShopItemData shopItem = null;

        // An index past the item count, or a null item or item info, hides the row.
        if (m_shopData != null && index < m_shopData.items.Count)
            shopItem = m_shopData.items[index];

        if (shopItem == null || shopItem.Item == null || shopItem.Item.iteminfo == null)
        {
            if (refGUI.gameObject.activeSelf == true)
                refGUI.gameObject.SetActive(false);

            return;
        }

        refGUI.SetShopItemData(m_shopData.shopguid, shopItem);

        if (refGUI.gameObject.activeSelf == false)
            refGUI.gameObject.SetActive(true);

        // In shops with an event ticket, only Hot items show while the ticket is owned, and only
        // non-Hot items show otherwise.
        if (!string.IsNullOrEmpty(m_shopData.ShopInfo.eventTicket))
        {
            if (Starter.API.Inventory.Exist(m_shopData.ShopInfo.eventTicket))
                refGUI.gameObject.SetActive(shopItem.Info.title == ShopItemTitle.Hot);
            else
                refGUI.gameObject.SetActive(shopItem.Info.title != ShopItemTitle.Hot);
        }
        if (!string.IsNullOrEmpty(shopItem.Info.gachaReopenItem))
        {
            bool exist = Starter.API.Inventory.Exist(shopItem.Info.gachaReopenItem);
            refGUI.gameObject.SetActive(exist);
        }

        if (refGUI.shopItemData != null)
        {
            // Live-event products follow the row's shopItemState. Otherwise, an item with an event
            // id shows only if that event is in the current list; a null or empty event list
            // leaves the earlier visibility unchanged.
            if (refGUI.shopItemData.Info.liveEventProduct)
            {
                refGUI.gameObject.SetActive(refGUI.shopItemData.shopItemState);
            }
            else if (shopItem.Info.eventid != 0)
            {
                List<EventInfo> lstEvent = GameSaveData.instance.eventManager.Events;
                if (lstEvent != null && lstEvent.Count > 0)
                {
                    refGUI.gameObject.SetActive(lstEvent.Find(r => r.eventid == shopItem.Info.eventid) != null);
                }
            }
        }
    }

    /// <summary>
    /// Takes the smallest positive remaining reset time among the items and schedules a timer
    /// refresh one second after it. For example, times of 120 s, 0 s and 45 s give 45, so the
    /// refresh comes after 46 s. If no item has a positive time, no coroutine is started.
    /// </summary>
    private void SetRefreshTime()
    {
        if (coroutinReset != null)
            StopCoroutine(coroutinReset);

        eventItemRefreshTime = 0f;

        for (int i = 0; i < m_shopData.items.Count; i++)
        {
            ShopItemData shopItem = m_shopData.items[i];
            if (shopItem == null || shopItem.Info == null)
                continue;

            var remainTime = GameSaveData.instance.timerManager.GetRemainTime(shopItem.Info.buyCountResetTimerType, shopItem.shopitemguid);
            float sec = (float)remainTime.TotalSeconds;
            if (sec > 0f)
            {
                eventItemRefreshTime = (eventItemRefreshTime <= 0f || eventItemRefreshTime > sec) ? sec : eventItemRefreshTime;
            }
        }

        if(eventItemRefreshTime > 0f)
        {
            coroutinReset = StartCoroutine(CoResetTime(eventItemRefreshTime + 1f));
        }
    }

    /// <summary>
    /// Waits in real time, so timeScale does not stretch the wait, and clears the handle once the
    /// request is sent.
    /// </summary>
    IEnumerator CoResetTime(float time)
    {
        yield return new WaitForSecondsRealtime(time);
        ReqRefreshList_Timer();
        coroutinReset = null;
    }

    /// <summary>
    /// Searches the current rows for one whose GUIData_Item has itemGuid and fills the out values
    /// on each match. It returns that row's Button object, or else its GUI_SelectionElement object.
    /// If the row has neither, the search goes on to later rows, and null is returned when nothing
    /// fits.
    /// </summary>
    internal GameObject GetItemButton(string itemGuid, out bool bItemButton, out GameObject elementRoot, out GUIData_Item guiItem)
    {
        bItemButton = false;
        elementRoot = null;
        guiItem = null;

        // Pairs each row with its first GUIData_Item child and first Button child; a null row
        // gives null components.
        var guiElements = CommonUtil.Transform(this.guiElements, r => new Pair<GameObject, GUIData_Item, UnityEngine.UI.Button>(r, r == null ? null : r.GetComponentInChildren<GUIData_Item>(), r == null ? null : r.GetComponentInChildren<UnityEngine.UI.Button>()));
        foreach(var it in guiElements)
        {
            if (it == null || it.guiItem == null)
                continue;

            if(it.guiItem.itemGuid == itemGuid)
            {
                bItemButton = true;
                elementRoot = it.gameObject;
                guiItem = it.guiItem;

                if(it.guiButton != null)
                    return it.guiButton.gameObject;

				GUI_SelectionElement selectionButton = it.gameObject.GetComponentInChildren<GUI_SelectionElement>();
				if (selectionButton != null)
					return selectionButton.gameObject;
			}
		}

        return null;
    }

    /// <summary>
    /// Development request that shifts all server timers by the given minutes; it is ignored for
    /// Normal login users.
    /// </summary>
    public void ShiftTime( int minutes )
    {
        if(Starter.API.Game.loginUserType == LoginUserType.Normal)
            return;

        Starter.Servers.GameServer.Proxy.Dev_Req_AllTimerShift(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, minutes);
    }
}
