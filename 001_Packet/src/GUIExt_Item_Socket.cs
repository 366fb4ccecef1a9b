/*
 * Shows in itemdata the inventory item held in slot_name of the parent item's equipment, and sends
 * a request to equip an item into that socket. A parent change, or an equipment update on an
 * equipment-position container, runs Parent_OnChanged again. Parent_OnChanged clears itemdata when
 * the parent has no equipment container or nothing in that slot. Equip uses the parent item
 * recorded by the most recent Parent_OnChanged.
 */
using UnityEngine;
using Starter;
using Starter.Servers;

public class GUIExt_Item_Socket : MonoBehaviour
{
    public GUIData_Item itemdata;

    private InventoryItem parentItem;
    public GUIData_Item parent;

    [SlotName]
    public string slot_name;

    public ItemSocketInfo socketInfo;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        // parent is optional; without it nothing is subscribed and parentItem stays null, so Equip
        // sends nothing.
        if (parent != null)
        {
            parent.OnChanged += Parent_OnChanged;
            Parent_OnChanged(parent);
        }
    }

    void OnEnable()
    {
        // The equipment update handler is attached only while the component is enabled, and this
        // is skipped when there is no save data instance.
        if (GameSaveData.instance == null)
            return;
        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;

    }

    void OnDisable()
    {
        if (GameSaveData.instance == null)
            return;
        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
    }

    void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        if (parent == null)
        {
            return;
        }
        // Only updates to containers in the Equipment position, meaning equipment held by another
        // item, affect this socket display.
        if (arg2.SlotPosition != ItemSlotInfo.SlotPosition.Equipment)
        {
            return;
        }
        Parent_OnChanged(parent);
    }

    private void Parent_OnChanged(GUIData_Item obj)
    {
        parentItem = obj.inventory_item;

        // A parent with no inventory item returns without clearing itemdata, so its earlier
        // content stays on screen.
        if (parentItem == null)
        {
            return;
        }

        EquipmentContainer equipContainer = GameSaveData.instance.playerData.GetItemEquipments(obj.inventory_item.uid);

        if (equipContainer != null)
        {
            // The slot is looked up in the CharacterGroup.Default group only.
            Equipment equip = equipContainer.GetSlotData(slot_name, CharacterGroup.Default);
            if (equip != null)
            {
                InventoryItem relItem = GameSaveData.instance.playerData.inventory.Get(equip.inventory_item_uid);
                itemdata.SetInventoryItem(relItem, false);
            }
            else
            {
                itemdata.ResetInventoryItem();
            }
        }
        else
        {
            itemdata.ResetInventoryItem();
        }
    }

    public void Equip()
    {
        if (itemdata.inventory_item == null)
        {
            return;
        }
        if (parentItem == null)
        {
            return;
        }

        // The request carries the parent uid, the uid of the item to socket, and the slot name;
        // nothing local changes here.
        GameServer.Proxy.Req_EquipToSocket(Nettention.Proud.HostID.HostID_Server,
            Nettention.Proud.RmiContext.ReliableSend,
            parentItem.uid,
            itemdata.inventory_item.uid,
            slot_name);
    }
}
