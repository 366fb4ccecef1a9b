/*
 * Shows the cost of removing a socketed item and sends the request to remove it. Both the display
 * and the request find the item's Equipment record the same way, through GetEquipment, and take
 * their price from the equipment's clearcount. Unequip checks that the player can pay, subscribes
 * the acknowledgement handler once, and sends the request to the server. The acknowledgement
 * handler raises ackEvent, and OnDestroy removes it again.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using System.Linq;
using Starter;
using System.Collections.Generic;
using UnityEngine.UI;

public class GUIExt_SocketRemoval : GUIExt_Item_Base
{
    public Image iconImage;
    public TextMeshProUGUI count;

    public UnityEngine.Events.UnityEvent ackEvent;

    /// <summary>
    /// Tracks whether Ack_UnequipFromSocket is attached to the static RmiInvoked table. It prevents
    /// double subscription and limits OnDestroy to removing only what was added.
    /// </summary>
    private bool ackSubscribed;

    void Awake()
    {
    }

    void OnDestroy()
    {
        if (ackSubscribed)
        {
            Starter.Servers.GameServer.RmiInvoked[(Nettention.Proud.RmiID)4061] -= Ack_UnequipFromSocket;
            ackSubscribed = false;
        }
    }

    protected override void RefreshUI()
    {
        if(iconImage == null || count == null)
        {
            return;
        }

        // Missing item data hides both the icon and the count. A missing equipment record below
        // instead leaves them as they were.
        if (itemdata == null || itemdata.ItemInfo == null)
        {
            iconImage.gameObject.SetActive(false);
            count.gameObject.SetActive(false);
            return;
        }

        

        Equipment equipment = GetEquipment();

        if (equipment == null)
            return;

        // The icon comes from the general socketRemovalCost price entry, while the number below
        // comes from the clearcount-specific list.
        iconImage.sprite = ETCDataManager.instance.socketRemovalCost.price.iteminfo.image;

        List<Price> price = ETCDataManager.instance.GetSocketRemovealCost(equipment.clearcount);
        // Only the first price's count is shown, and the objects are made visible only when that
        // list has at least one entry.
        if(price != null && price.Count >0)
        {
            count.text = price[0].count.ToString();
            iconImage.gameObject.SetActive(true);
            count.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Walks the item's slot position, then the owner equipping that inventory uid in that slot,
    /// then the owner's equipment list, and finally the entry whose inventory_item_uid matches. It
    /// returns null at the first missing link.
    /// </summary>
    private Equipment GetEquipment()
    {
        if (ETCDataManager.instance == null)
            return null;

        if (itemdata == null || itemdata.ItemInfo == null || itemdata.ItemInfo.EquipSlotInfo == null)
            return null;

        var slot = itemdata.ItemInfo.EquipSlotInfo.position;

        var equipOwner = GameManager.instance.GetEquipOwnerByInvenUID(itemdata.inventory_item.uid, slot);
        if (equipOwner == null)
            return null;

        var equipment_list = GameSaveData.instance.playerData.GetItemEquipments(equipOwner.uid);
        if (equipment_list == null) return null;
        var equipment = equipment_list.Equipments.Find(r => r.inventory_item_uid == itemdata.inventoryItemUid);
        if (equipment == null) return null;
        return equipment;
    }

    private void Ack_UnequipFromSocket()
    {
        if (ackEvent != null)
            ackEvent.Invoke();
    }

    /// <summary>
    /// Call from GUI Event
    /// </summary>
    public void Unequip()
    {
        if (itemdata == null)
            return;

        Equipment equipment = GetEquipment();

        if (equipment == null)
            return;
        var prices = ETCDataManager.instance.GetSocketRemovealCost(equipment.clearcount);
        // Prices are checked before anything is subscribed or sent, so a shortfall only shows the
        // NotEnoughPrice error.
        var valid = GameManager.instance.CheckPrices(prices, false, 1);
        //check Price
        if (!valid)
        {
            Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.NotEnoughPrice);
            return;
        }

        // The request identifies the target by the owner uid and the equipment's slotname, not by
        // the item uid.
        long ownerUID = equipment.parent.ownerUid;
        // Subscribes before sending so the acknowledgement cannot be missed; the handler is added
        // only once.
        if (!ackSubscribed)
        {
            Starter.Servers.GameServer.RmiInvoked[(Nettention.Proud.RmiID)4061] += Ack_UnequipFromSocket;
            ackSubscribed = true;
        }
        // Sent reliably to the server host. The handler attached above stays attached after the
        // reply until OnDestroy.
        Starter.Servers.GameServer.Proxy.Req_UnequipFromSocket(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, ownerUID, equipment.slotname);
    }

}
