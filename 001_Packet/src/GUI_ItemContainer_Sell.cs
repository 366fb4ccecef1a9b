/*
 * Shows the sale price of the items placed in a GUI_ItemContainer and sends them to the game
 * server for sale. The container's add, remove and empty events are subscribed for the component's
 * whole lifetime, and each rebuilds the uid map and price in UpdateUI. OnAutoSelectForUnderGrade
 * selects low-grade items from a GUI_ItemList. OnSell sends the map as a sell request and
 * refreshes the list when the reply arrives.
 */
using Nettention.Proud;
using Packet;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_ItemContainer_Sell : MonoBehaviour
{
    public GUI_ItemContainer itemContainer;
    public GUI_ItemList guiItemList;

    public Image priceIcon;
    public TextMeshProUGUI price;
    public GameObject priceObject;
	public string refreshKey = string.Empty;
    /// <summary>
    /// Inventory uid to quantity, passed to the sell request as is; rebuilt from scratch on every
    /// UpdateUI.
    /// </summary>
    private Dictionary<long, int> sellitems = new Dictionary<long, int>();

    private void Awake()
    {
        if (this.itemContainer == null)
            return;

        this.itemContainer.InventoryItemAdded += itemContainer_InventoryItemAdded;
        this.itemContainer.Removed += itemContainer_Removed;
        this.itemContainer.SlotEmpty += itemContainer_SlotEmpty;
    }

    private void OnDestroy()
    {
        if (this.itemContainer == null)
            return;

        this.itemContainer.InventoryItemAdded -= itemContainer_InventoryItemAdded;
        this.itemContainer.Removed -= itemContainer_Removed;
        this.itemContainer.SlotEmpty -= itemContainer_SlotEmpty;
    }

    private void itemContainer_InventoryItemAdded(InventoryItem inventoryItem)
    {
        this.UpdateUI();
    }

    private void itemContainer_Removed()
    {
        this.UpdateUI();
    }

    private void itemContainer_SlotEmpty()
    {
        this.UpdateUI();
    }

    /// <summary>
    /// Only slots holding both an inventory item and its ItemInfo count. The price is the sum of
    /// each such slot's first related item count, e.g. slots with 50 and 30 show "80". The icon
    /// ends on the last such slot's image, and the price object is hidden when the sum is 0.
    /// </summary>
    private void UpdateUI()
    {
        this.sellitems.Clear();
        int count = 0;

        this.itemContainer.gui_items.ForEach(r =>
        {
            if (r.inventory_item != null && r.ItemInfo != null)
            {
                if (r.ItemInfo.relateditems != null && r.ItemInfo.relateditems.Count > 0)
                {
                    var boundItem = r.ItemInfo.relateditems[0];
                    if (boundItem != null)
                    {
                        count += boundItem.count;
                        if (this.priceIcon != null)
						{
                            if (this.priceIcon.sprite != boundItem.iteminfo.image)
							{
                                this.priceIcon.sprite = boundItem.iteminfo.image;
                            }
                        }
                    }
                }

                // The indexer keeps a single entry per uid, since the container may hold
                // duplicates.
                this.sellitems[r.inventory_item.uid] = 1;
            }
        });

        if (this.price != null)
		{
            this.price.text = count.ToString();
        }

        if (this.priceObject != null)
		{
            this.priceObject.SetActive(count > 0);
        }
    }

    /// <summary>
    /// Requires refreshKey. Looks through every list element, inactive children included, and
    /// selects each item whose Grade is at or below grade: with grade 2, grades 1 and 2 are
    /// selected and grade 3 is skipped.
    /// </summary>
    public void OnAutoSelectForUnderGrade(int grade)
    {
        if (string.IsNullOrEmpty(this.refreshKey))
		{
            Debug.LogError("refreshKey is empty");
			return;
		}

        foreach (GameObject elem in this.guiItemList.guiElements)
		{
            if (elem == null)
			{
				continue;
			}

            GUIData_Item guiData = elem.GetComponentInChildren<GUIData_Item>(true);
            if (guiData == null || guiData.inventory_item == null)
			{
                continue;
			}

            if (guiData.inventory_item.Grade > grade)
            {
                continue;
            }

            guiData.Select(this.refreshKey);
        }

        this.UpdateUI();
    }

    /// <summary>
    /// UpdateUI runs first so the request reflects the current slots. The reply handler is added
    /// before the request is sent, and it removes itself after refreshing the list and price.
    /// </summary>
    public void OnSell()
    {
        this.UpdateUI();

        if (this.sellitems.Count == 0)
        {
            Starter.Servers.ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoItemForSell);
            return;
        }
                
        Starter.Servers.GameServer.RmiInvoked[(RmiID)4026] += OnSellItemPacket;
        Starter.Servers.GameServer.Proxy.Req_SellItem(HostID.HostID_Server, RmiContext.ReliableSend, this.sellitems);
    }

    private void OnSellItemPacket(ErrorCode err)
    {
        this.guiItemList.RefreshList();
        this.UpdateUI();

        Starter.Servers.GameServer.RmiInvoked[(RmiID)4026] -= OnSellItemPacket;
    }
}
