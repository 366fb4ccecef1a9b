/*
 * Drives the socket panel for one equipment item: its unlocked sockets, the selected socket, and
 * the auto-equip and unequip buttons. The host item comes from a GUIData_Item, replaced when an
 * equipment item is picked with changeEquipmentKey; each change deselects the socket, refreshes
 * the buttons and raises OnChange. Selecting a socket updates the unequip button, switches the
 * item list tabs to that socket type and narrows the socket filter; with no selection the filter
 * covers every unlocked socket type. Equip requests go to the server, and the buttons refresh
 * whenever player equipment data reports an update.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Starter.Servers;
using UnityEngine;
using UnityEngine.UI;
using static ItemInfo;
using static ItemEffect;
using I2.Loc;

public class GUI_Socket_Management : MonoBehaviour
{
    /// <summary>
    /// Returns 0 when no host item is set.
    /// </summary>
    public long inventoryitem_uid
    {
        get
        {
            if (equipmentInventoryItem != null)
            {
                return equipmentInventoryItem.uid;
            }
            return 0;
        }
    }
    public GUIData_Item equipmentItemdata;
    public string changeEquipmentKey;
    public GUI_SelectionGroup itemListMainTab;
    public GUI_SelectionGroup itemListSubTab;
    public Button autoEquipButton;
    public Button unEquipButton;
    public GUIExt_Item_DataSetter itemInfoSetter;
    public GUI_FilterGroup filterGroup;
    /// <summary>
    /// Taken from this object in Awake; RefreshFilter and the filter group calls are skipped while
    /// it is missing.
    /// </summary>
    GUIFilter_EquipSocket socketFilter;

    [HideInInspector]
    public GUIExt_Item_Socket currentSelectedSocket;

    private InventoryItem equipmentInventoryItem;

    /// <summary>
    /// Cache key for equipmentSockets: the list is rebuilt only when the host item's uid, level or
    /// grade differs from these.
    /// </summary>
    private long cache_Sockets_uid;
    private byte cache_Sockets_level;
    private byte cache_Sockets_grade;

    private List<ItemSocketInfo> _equipmentSockets = new List<ItemSocketInfo>();
    /// <summary>
    /// Returns the first level_info.socketCount sockets of the item definition, in order. E.g. with
    /// 3 defined sockets and socketCount 2, the counter goes 1, 0, then -1 at the third and breaks,
    /// so two are kept; socketCount 0 keeps none. With no host item the list is empty and the uid
    /// key is reset, so the next item always rebuilds.
    /// </summary>
    private List<ItemSocketInfo> equipmentSockets
    {
        get
        {
            if (equipmentInventoryItem == null)
            {
                _equipmentSockets.Clear();
                cache_Sockets_uid = 0;
                return _equipmentSockets;
            }

            if(equipmentInventoryItem.uid != cache_Sockets_uid || equipmentInventoryItem.Level != cache_Sockets_level || equipmentInventoryItem.Grade != cache_Sockets_grade)
            {
                cache_Sockets_uid = equipmentInventoryItem.uid;
                cache_Sockets_level = equipmentInventoryItem.Level;
                cache_Sockets_grade = equipmentInventoryItem.Grade;

                _equipmentSockets.Clear();
                
                // With no level info the cleared list stays empty, yet the key is already stored,
                // so it is not rebuilt until uid, level or grade changes.
                if (equipmentInventoryItem.level_info != null)
                {
                    int socketCount = equipmentInventoryItem.level_info.socketCount;

                    foreach (var socket in equipmentInventoryItem.iteminfo.sockets)
                    {
                        socketCount--;

                        if (socketCount < 0)
                            break;

                        _equipmentSockets.Add(socket);
                    }                    
                }
            }

            return _equipmentSockets;
        }
    }

    void Awake()
    {
        socketFilter = GetComponent<GUIFilter_EquipSocket>();
    }

    void OnEnable()
    {
        if (equipmentItemdata == null)
        {
            equipmentItemdata = GetComponent<GUIData_Item>();
        }

        if (equipmentItemdata != null)
            equipmentItemdata.OnChanged += EquipmentItemdata_OnChanged;

        GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;

        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
        // Makes the item info setter work with socket items while the panel is open; OnDisable
        // sets it back to 0.
        itemInfoSetter.selectItemType = ItemType.Socket;

        // Run once so the host item and buttons match the item already shown before the filter is
        // applied.
        EquipmentItemdata_OnChanged(equipmentItemdata);

        if (filterGroup != null && socketFilter != null)
            filterGroup.ApplyFilter(gameObject);

        if (OnChange != null)
            OnChange();
    }
    void OnDisable()
    {
        // Raised on disable too, so listeners can react to the panel closing.
        if (OnChange != null)
            OnChange();

        if (filterGroup != null && socketFilter != null)
            filterGroup.RemoveFilter(gameObject);
        
        itemInfoSetter.selectItemType = 0;

        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;

        GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;

        if (equipmentItemdata != null)
            equipmentItemdata.OnChanged -= EquipmentItemdata_OnChanged;
    }


    private void EquipmentItemdata_OnChanged(GUIData_Item obj)
    {
        equipmentInventoryItem = null;

        if (equipmentItemdata == null)
        {
            return;
        }

        equipmentInventoryItem = equipmentItemdata.inventory_item;

        // A new host item makes the old socket selection meaningless, so it is deselected through
        // its selection group.
        if (currentSelectedSocket != null)
        {
            var data = currentSelectedSocket.GetComponent<GUI_SelectionElement>();
            if (data != null && data.m_selectionGroup != null)
                data.m_selectionGroup.Deselect(data);
        }

        Refresh();
    
        if (OnChange != null)
            OnChange();
    }

    private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        Refresh();
    }
    
    private void GUIData_Item_OnSelectInventoryItem(long uid, string key)
    {
        if (equipmentItemdata == null)
        {
            return;
        }

        if (key == changeEquipmentKey)
        {
            var item = GameSaveData.instance.playerData.inventory.Get(uid);
            // Only equipment items can become the host; other items picked with this key are
            // ignored.
            if (item != null && item.iteminfo.type == ItemType.Equipment)
            {
                equipmentItemdata.SetInventoryItem(item);
            }
        }
    }


    /// <summary>
    /// Raised on enable, on disable and on every host item change.
    /// </summary>
    public Action OnChange;


    //호출하면 Unequip 버튼도 활성화됨.
    public void SelectSocket(GUIExt_Item_Socket socket)
    {
        // Selecting the same socket again skips all refreshes.
        if (currentSelectedSocket == socket)
            return;

        currentSelectedSocket = socket;

        RefreshUnequipButton();

        RefreshTab();

        RefreshFilter();
    }

    public void DeselectSocket(GUIExt_Item_Socket socket)
    {
        if (currentSelectedSocket == null)
            return;

        // Deselecting a socket other than the current one keeps the selection, but the refreshes
        // below still run.
        if (currentSelectedSocket == socket)
        {
            currentSelectedSocket = null;
        }

        RefreshUnequipButton();

        RefreshTab();

        RefreshFilter();
    }

    public void RefreshFilter()
    {
        if (filterGroup == null || socketFilter == null)
            return;
        
        socketFilter.socketTypes.Clear();
        if(currentSelectedSocket != null)
        {
            socketFilter.socketTypes.Add(currentSelectedSocket.socketInfo.type);
        }
        else
        {
            // With no socket selected, the filter allows every socket type the host item has
            // unlocked.
            equipmentSockets.ForEach( r => socketFilter.socketTypes.Add(r.type));
        }

        filterGroup.Refresh();
    }

    private void Refresh()
    {
        RefreshAutoButton();

        RefreshUnequipButton();
    }

    private void RefreshTab()
    {
        if (currentSelectedSocket == null)
            return;

        var socketType = currentSelectedSocket.socketInfo.type;

        if (itemListMainTab != null)
        {
            // Picks the main tab whose item type filter includes the Socket flag.
            var tab = itemListMainTab.Elements.Find((r) => 
            {
                var filter = r.GetComponent<GUIFilter_ItemType>();
                if (filter != null && (filter.typeFilter & ItemType.Socket) != 0)
                    return true;

                return false;
            });
            if (tab != null)
                itemListMainTab.Select(tab);
        }
        if (itemListSubTab != null)
        {
            // Picks the sub tab whose socket type filter lists the selected socket's type; if none
            // matches, the sub tab is left unchanged.
            var tab = itemListSubTab.Elements.Find((r) => 
            {
                var filter = r.GetComponent<GUIFilter_SocketType>();
                if (filter != null && filter.socketType.Exists((q) => q == socketType))
                    return true;

                return false;
            });
            if (tab != null)
                itemListSubTab.Select(tab);
        }
    }

    /// <summary>
    /// Interactable only when a socket is selected and that socket of the host item holds an item.
    /// </summary>
    private void RefreshUnequipButton()
    {
        if (unEquipButton == null)
            return;

        unEquipButton.interactable = false;
        if (currentSelectedSocket == null)
            return;

        if (equipmentInventoryItem == null)
            return;

        EquipmentContainer container = null;
        GameSaveData.instance.playerData.itemEquipments.TryGetValue(equipmentInventoryItem.uid, out container);
        if (container == null)
            return;

        var equippedItem = container.GetEquipmentBySlotName(currentSelectedSocket.slot_name, CharacterGroup.Default);
        if (equippedItem == null)
            return;

        unEquipButton.interactable = true;
    }

    private void RefreshAutoButton()
    {
        if (autoEquipButton == null)
            return;
        
        autoEquipButton.interactable = false;
        if (equipmentInventoryItem == null)
            return;

        EquipmentContainer container = null;
        GameSaveData.instance.playerData.itemEquipments.TryGetValue(equipmentInventoryItem.uid, out container);

        // No equipment container means nothing is equipped, so any unlocked socket makes
        // auto-equip available.
        if (container == null)
        {
            if (equipmentSockets.Count > 0)
                autoEquipButton.interactable = true;
            return;
        }

        foreach (var socket in equipmentSockets)
        {
            var equippedItem = container.GetEquipmentBySlotName(socket.slotname, CharacterGroup.Default);
            if (equippedItem == null)
            {
                autoEquipButton.interactable = true;
                return;// 비어있는 슬롯이 하나라도 있다면 바로 활성화.
            }
        }
    }

    /// <summary>
    /// True only while the panel is active, a host item is set and one of its unlocked sockets has
    /// the item's socket type; whether that socket is free is not checked.
    /// </summary>
    public bool IsEquipEnable(InventoryItem invenItem)
    {
        if (gameObject.activeInHierarchy == false)
            return false;

        if (equipmentInventoryItem == null)
            return false;

        if (equipmentSockets.Exists((r) => r.type == invenItem.iteminfo.socketType) == false)
            return false;


        return true;
    }

    /// <summary>
    /// Picks the socket for a new item: the selected socket if its type matches, else the first
    /// matching socket that is empty, else the matching socket whose item has the lowest combat
    /// power. E.g. matching sockets holding items of power 120 and 80 give the 80 one. Returns an
    /// empty string with no host item or no matching socket.
    /// </summary>
    public string GetEquipSlotName(InventoryItem invenItem)
    {
        if (equipmentInventoryItem == null)
            return string.Empty;

        if (currentSelectedSocket != null && currentSelectedSocket.socketInfo.type == invenItem.iteminfo.socketType)
        {
            return currentSelectedSocket.slot_name;
        }

        var socketInfos = equipmentSockets.FindAll((r) => r.type == invenItem.iteminfo.socketType);

        EquipmentContainer container = null;
        GameSaveData.instance.playerData.itemEquipments.TryGetValue(equipmentInventoryItem.uid, out container);

        float minPower = float.MaxValue;
        string minPowerSlot = string.Empty;
        foreach (var socket in socketInfos)
        {
            if (container == null)
                return socket.slotname;

            var equippedItem = container.GetEquipmentBySlotName(socket.slotname, CharacterGroup.Default);
            if (equippedItem == null)
                return socket.slotname;

            float combatPower = equippedItem.GetCombatPower(ECharacterTiming.Start);
            // Strict comparison keeps the earlier slot on equal power.
            if (minPower > combatPower)
            {
                minPower = combatPower;
                minPowerSlot = socket.slotname;
            }
        }

        return minPowerSlot;
    }

    /// <summary>
    /// Among inventory socket items of the given type, returns the one with the highest combat
    /// power that GameManager does not report as equipped; items without EquipSlotInfo are skipped,
    /// and null is returned when none qualify.
    /// </summary>
    private InventoryItem GetMaxPowerSocketItemNoneEquip(SocketType socketType)
    {
        var items = GameSaveData.instance.playerData.inventory.items.FindAll(r => r.iteminfo.type == ItemType.Socket && r.iteminfo.socketType == socketType);

        float maxPower = float.MinValue;
        InventoryItem maxPowerItem = null;

        foreach (var item in items)
        {
            if (item.iteminfo.EquipSlotInfo == null)
                continue;
            
            if(GameManager.instance.IsEquipByInvenUID(item.uid, item.iteminfo.EquipSlotInfo.position, CharacterGroup.Default) == true)
                continue;

            float combatPower = item.GetCombatPower(ECharacterTiming.Start);
            // Strict comparison keeps the first item found on equal power.
            if (maxPower < combatPower)
            {
                maxPower = combatPower;
                maxPowerItem = item;
            }
        }

        return maxPowerItem;
    }

    public void UnEquip()
    {
        if (currentSelectedSocket == null)
            return;
        
        // Unequipping is handed to the GUIData_Item on the selected socket's object.
        var data = currentSelectedSocket.GetComponent<GUIData_Item>();
        if (data != null)
        {
            data.Unequip();
        }
    }

    public void AutoEquip()
    {
        if (equipmentInventoryItem == null)
            return;

        EquipmentContainer container = null;
        GameSaveData.instance.playerData.itemEquipments.TryGetValue(equipmentInventoryItem.uid, out container);

        //비어있는 슬롯에 맞춰서 최고의 장비를 자동 장착
        foreach (var socket in equipmentSockets)
        {
            // Occupied sockets are skipped, and so are empty sockets with no candidate item.
            if (container != null && container.GetEquipmentBySlotName(socket.slotname, CharacterGroup.Default) != null)
                continue;

            var item = GetMaxPowerSocketItemNoneEquip(socket.type);
            if (item == null)
            {
                continue;
            }
            
            // One request per empty socket; local data is not changed here, and the buttons
            // refresh when EquipmentUpdated is raised.
            Starter.Servers.GameServer.Proxy.Req_EquipToSocket(HostID.HostID_Server, RmiContext.ReliableSend, equipmentInventoryItem.uid, item.uid, socket.slotname);
        }
    }
}
