/*
 * Shows whether any configured equipment slot can be upgraded, firing activeEvent when one can and
 * deactiveEvent otherwise. On enable it collects the equipment of the listed slot types, either
 * from the character behind guiDataitem or from the global equipment. It subscribes to level and
 * grade changes on those items, to account equipment changes, to inventory changes and to
 * guiDataitem changes, and removes each subscription on disable. Each change event recomputes the
 * whole result from scratch.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UniRx;

public class GUI_UpgradeNotify : MonoBehaviour {

    [SlotInfo]
    public List<ItemSlotInfo> slotInfos;
    public GUIData_Item guiDataitem;

    public UnityEvent activeEvent;
    public UnityEvent deactiveEvent;

    /// <summary>
    /// Accumulated with OR across slots and reset before each recompute.
    /// </summary>
    bool bUpgrade;

    /// <summary>
    /// Rebuilt by SetEquipmentList; while enabled, items in this list carry this component's level
    /// and grade callbacks.
    /// </summary>
    List<Equipment> equipments;
	void OnEnable()
	{
        equipments = new List<Equipment>();
        SetEquipmentList();
        equipments.ForEach(r =>
        {
            if (r == null || r.item == null)
                return;

            r.item.OnLevelChangedCallback += IventoryItem_OnLevelChangedCallback;
            r.item.OnGradeChangedCallback += IventoryItem_OnGradeChangedCallback;
        });
        
        if(GameManager.accountEquipment !=null)
            GameManager.accountEquipment.Changed += EquipmentContainer_OnChanged;

        RefreshAll();

        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.Changed += RefreshAll;
        if (guiDataitem != null)
            guiDataitem.OnChanged += RefreshUIByGuiDataItem;
    }

    private void OnDisable()
    {
        //could be null on app killed
        equipments.ForEach(r =>
        {
            if (r == null || r.item == null)
                return;


            r.item.OnLevelChangedCallback -= IventoryItem_OnLevelChangedCallback;
            r.item.OnGradeChangedCallback -= IventoryItem_OnGradeChangedCallback;
        });

        if (GameManager.accountEquipment != null)
            GameManager.accountEquipment.Changed -= EquipmentContainer_OnChanged;

        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.Changed -= RefreshAll;

        if (guiDataitem != null)
            guiDataitem.OnChanged -= RefreshUIByGuiDataItem;
    }

    void SetEquipmentList()
    {
        equipments.Clear();
        slotInfos.ForEach(slot =>
        {
            System.Collections.Generic.List<Equipment> tempEquipments = new List<Equipment>();
            if (guiDataitem != null
                && guiDataitem.inventory_item != null)
            {
                CharacterSaveData cd = GameSaveData.instance.GetCharacter(guiDataitem.inventory_item.uid);
                // Returning inside the lambda skips only this slot, which then contributes no
                // equipment.
                if (cd == null)
                    return;
                tempEquipments = cd.equipment.Equipments.FindAll(r => r.slotType == slot.type);
            }
            else if (GameManager.equipment != null)
                tempEquipments = GameManager.equipment.Equipments.FindAll(r => r.slotType == slot.type);

            // With neither source available, tempEquipments stays empty and this slot adds
            // nothing.
            tempEquipments.ForEach(r => equipments.Add(r));

        });
    }

    public void RefreshAll()
    {
        bUpgrade = false;
        RefreshUIByGuiDataItem();
    }

    void RefreshUIByGuiDataItem(GUIData_Item guiDataitem = null)
    {
        bUpgrade = false;

        slotInfos.ForEach(r =>
        {
            // Group slots count only grade-ups; Character slots count level-ups and a learnable
            // item for the slot name.
            switch (r.position)
            {
                case ItemSlotInfo.SlotPosition.Group:
                    bUpgrade |= CheckGradeUpgrade(r.type, guiDataitem);
                    break;
                case ItemSlotInfo.SlotPosition.Character:
                    bUpgrade |= CheckLevelUpgrade(r.type, guiDataitem);
                    bUpgrade |= CheckLearn(r.name, guiDataitem);
                    break;
            }
        });

        // When no slot reports an upgrade, deactiveEvent fires so a listener can hide the mark.
        if (bUpgrade && activeEvent != null)
        {
            activeEvent.Invoke();
        }
        else if (deactiveEvent != null)
        {
            deactiveEvent.Invoke();
        }
    }

    bool CheckLevelUpgrade(string slotType_, GUIData_Item guiDataitem = null)
    {
        bool isUpgrade = false;
        // Only equipment of the matching slot type is checked; no match returns false, and entries
        // without an item are skipped.
        var equip = equipments.FindAll(r => { return r.slotType == slotType_; });

        equip.ForEach(r =>
        {
            if (r.item == null)
                return;

            isUpgrade |= r.item.CheckLevelUp();
        });

        return isUpgrade;
    }

    bool CheckLearn(string slotName_, GUIData_Item guiDataitem = null)
    {
        if (Starter.API.Inventory.inventory == null)
            return false;

        // Scans the whole inventory for character items, not just the collected equipment.
        var characters = Starter.API.Inventory.inventory.items.FindAll(r => {
            return r.iteminfo.type == ItemInfo.ItemType.Character;
        });

        foreach (var character in characters)
        {
            if (character == null)
                continue;

            // Finds the item info tied to this character and to this slot name.
            var targetItemInfo = ItemManager.instance.Iteminfos.Find(l =>
            {
                return l.character_guid == character.item_guid
                && l.equipSlot == slotName_;
            });

            if (targetItemInfo == null)
                continue;

            var existEquipItem = Starter.API.Inventory.inventory.items.Find(k =>
            {
                return k.item_guid == targetItemInfo.guid
                && k.Level >= 1;
            });

            // A character that already owns that item at level 1 or higher is not a candidate.
            if (existEquipItem != null)
                continue;

            var lvInfo = targetItemInfo.GetLevelInfo(1, 1);
            var prices = lvInfo.prices;
            int needLevel = lvInfo.needLevel;

            // Learnable when the level-1 prices pass CheckPrices and the character has reached
            // needLevel; e.g. needLevel 10 with a character at level 9 is not ready. The first
            // ready character ends the scan with true.
            var bReady = GameManager.instance.CheckPrices(prices, false);
                bReady &= character.Level >= needLevel;

            if (bReady == true)
            {
                return true;
            }
        }
        
        return false;
    }

    bool CheckGradeUpgrade(string slotType_, GUIData_Item guiDataitem = null)
    {
        bool isUpgrade = false;
        var equip = equipments.FindAll(r => { return r.slotType == slotType_; });

        equip.ForEach(r =>
        {
            if (r.item == null)
                return;

            isUpgrade |= r.item.CheckGradeUp();
        });

        return isUpgrade;
    }

    /// <summary>
    /// Level and grade handlers ignore their arguments and recompute everything.
    /// </summary>
    void IventoryItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        RefreshAll();
    }

    void IventoryItem_OnGradeChangedCallback(InventoryItem item, int level)
    {
        RefreshAll();
    }

    /// <summary>
    /// Unsubscribes the old list before rebuilding and subscribes the new one, so no item holds a
    /// callback twice. Empty slots are skipped.
    /// </summary>
    void EquipmentContainer_OnChanged()
    {
        equipments.ForEach(r =>
        {
            if (r == null || r.item == null)
                return;

            r.item.OnLevelChangedCallback -= IventoryItem_OnLevelChangedCallback;
            r.item.OnGradeChangedCallback -= IventoryItem_OnGradeChangedCallback;
        });
        SetEquipmentList();
        equipments.ForEach(r =>
        {
            if (r == null || r.item == null)
                return;

            r.item.OnLevelChangedCallback += IventoryItem_OnLevelChangedCallback;
            r.item.OnGradeChangedCallback += IventoryItem_OnGradeChangedCallback;
        });
    }

}
