/*
 * Lists the sockets of the item shown by a GUIData_Item as rows of a GUI_List. Every change of
 * that item resets the row count to the definition's socket count. InitList then hides rows past
 * the count unlocked at the item's level and grade. The remaining rows get the socket frame, the
 * item equipped in that socket, and the socket info for the row's click handler.
 */
using UnityEngine;
using static ItemEffect;
using static ItemInfo;

public class GUI_SocketList : GUI_List
{
    public GUIData_Item itemdata;
    public GameObject socketSlotData;
    /// <summary>
    /// Added to the item's level before the level info lookup, so 1 shows the socket count of the
    /// next level.
    /// </summary>
    public int levelOffset = 0;

    void OnEnable()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        if (itemdata == null)
        {
            return;
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        // Runs once at enable so the rows match the item already shown.
        Itemdata_OnChanged(itemdata);
    }

    protected void OnDisable()
    {
        if (itemdata != null)
        {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(obj.ItemInfo== null)
        {
            SetListCount(0);
            return;
        }
        SetListCount(obj.ItemInfo.sockets.Count);
    }

    public override void InitList(GameObject gui, int index)
    {
        if (itemdata == null || itemdata.ItemInfo == null)
        {
            gui.SetActive(false);
            return;
        }

        int socketCount = itemdata.ItemInfo.sockets.Count;

        // Without an inventory instance every defined socket is shown; with one, only the level's
        // socketCount. E.g. 4 defined sockets with socketCount 2 shows rows 0 and 1 only.
        if(itemdata.inventory_item != null)
        {
            var level_info = itemdata.ItemInfo.GetLevelInfo(itemdata.inventory_item.Level +levelOffset, itemdata.inventory_item.Grade);
            socketCount = level_info.socketCount;
        }

        if (index < 0 || index >= socketCount)
        {
            gui.SetActive(false);
            return;
        }


        gui.SetActive(true);
        var dataEditor = gui.GetComponentInChildren<GUIData_Item>(true);
        var frame = gui.GetComponentInChildren<GUI_SocketFrame>(true);


        var data = socketSlotData.GetComponent<GUIData_SocketSlot>();

        var socket = itemdata.ItemInfo.sockets[index];
        if (frame != null)
        {
            frame.SetData(socket, data);
        }


        if (dataEditor != null)
        {
            EquipmentContainer container;
            InventoryItem item = null;

            // Equipped items are looked up by the host item's inventory uid; with no container the
            // row gets a null item.
            if (GameSaveData.instance.playerData.itemEquipments.TryGetValue(itemdata.inventoryItemUid, out container) == true)
            {
                item = container.GetEquipmentBySlotName(socket.slotname, CharacterGroup.Default);
            }
            dataEditor.SetInventoryItem(item);
        }

        GUIExt_Item_Socket eventSensor = gui.GetComponentInChildren<GUIExt_Item_Socket>();
        if (eventSensor != null)
        {
            eventSensor.slot_name = socket.slotname;
            eventSensor.socketInfo = socket;
        }
    }
}
