using System;
using System.Collections.Generic;

/// <summary>
/// The equipment slots of one owner (the group, a character or an item with sockets). A slot is an
/// Equipment keyed by its slot name and by its id, the CharacterGroup it belongs to.
/// </summary>
[Serializable]
public class EquipmentContainer
{
    public event Action Changed;
    public event Action<EquipmentContainer, InventoryItem, CharacterGroup> OnEquiped;
    public event Action<EquipmentContainer, InventoryItem, CharacterGroup> OnUnequiped;

    public long ownerUid;
    public List<Equipment> Equipments = new List<Equipment>();

    PlayerData m_owner;
    ItemSlotInfo.SlotPosition m_position;

    public EquipmentContainer(PlayerData owner, long uid, ItemSlotInfo.SlotPosition position)
    {
        m_owner = owner;
        this.ownerUid = uid;
        m_position = position;
    }

    public PlayerData PlayerData { get { return m_owner; } }

    public ItemSlotInfo.SlotPosition SlotPosition { get { return m_position; } }

    public Equipment GetSlotData(string slotname, CharacterGroup group)
    {
        return Equipments.Find(r => r.slotname == slotname && r.id == (byte)group);
    }

    public InventoryItem GetEquipmentBySlotName(string slotname, CharacterGroup group = CharacterGroup.Default)
    {
        var slot = GetSlotData(slotname, group);
        return slot != null ? slot.item : null;
    }

    /// <summary>
    /// Without a group, every group's slots are searched.
    /// </summary>
    public Equipment GetEquipmentByItemUID(long itemuid)
    {
        if (itemuid == 0) return null;
        return Equipments.Find(r => r.inventory_item_uid == itemuid);
    }

    public Equipment GetEquipmentByItemUID(long itemuid, CharacterGroup group)
    {
        if (itemuid == 0) return null;
        return Equipments.Find(r => r.inventory_item_uid == itemuid && r.id == (byte)group);
    }

    public bool IsEquip(long itemuid, CharacterGroup group)
    {
        return GetEquipmentByItemUID(itemuid, group) != null;
    }

    /// <summary>
    /// Puts the item into the slot of its own slot type (the first of that type) for the group.
    /// </summary>
    public void Equip(InventoryItem item, CharacterGroup group)
    {
        var slotInfo = item.iteminfo.EquipSlotInfo;
        string slotname = slotInfo != null ? slotInfo.name : (item.iteminfo.type == ItemInfo.ItemType.Character ? "main" : item.iteminfo.equipSlot);
        SetSlot(slotname, slotInfo != null ? slotInfo.type : item.iteminfo.equipSlot, (byte)group, item.uid, 0);
    }

    /// <summary>
    /// Applies one slot as the server sent it.
    /// </summary>
    public void Apply(Packet.Equipment data)
    {
        SetSlot(data.slot_name, data.slot_type, data.id, data.itemuid, data.clearcount);
    }

    void SetSlot(string slotname, string slotType, byte id, long itemuid, int clearcount)
    {
        var slot = Equipments.Find(r => r.slotname == slotname && r.id == id);
        if (slot == null)
        {
            slot = new Equipment(this) { slotname = slotname, slotType = slotType, id = id };
            Equipments.Add(slot);
        }

        var before = slot.item;
        slot.inventory_item_uid = itemuid;
        slot.clearcount = clearcount;
        if (!string.IsNullOrEmpty(slotType))
            slot.slotType = slotType;
        var after = slot.item;

        if (before == after)
            return;

        var group = (CharacterGroup)id;
        if (before != null)
        {
            if (OnUnequiped != null) OnUnequiped(this, before, group);
            if (m_owner != null) m_owner.OccurUnequiped(this, slotname, before);
        }
        if (after != null)
        {
            if (OnEquiped != null) OnEquiped(this, after, group);
            if (m_owner != null) m_owner.OccurEquiped(this, slotname, after);
        }
        if (Changed != null) Changed();
    }

    public void Terminate()
    {
        m_owner = null;
        Equipments.ForEach(r => r.parent = null);
    }
}
