using UnityEngine;
using System.Collections.Generic;
using System;

public class GUIFilter_ItemLevelUp : MonoBehaviour, GUI_FilterGroup.IFilter
{
    /// <summary>
    /// Maps the slot types a target may have to the slot types that may be used as its materials.
    /// </summary>
    [Serializable]
    public class Case
    {
        [SlotType]
        public List<string> targetType = new List<string>();
        [SlotType]
        public List<string> availableMaterialType = new List<string>();
    }

    public GUIData_Item targetItem;
    public GUI_ItemContainer materials;
    GUI_FilterGroup m_group;
    GUIExt_Item_Exp m_gui_exp;
    public List<Case> cases = new List<Case>();

    void Awake()
    {
        if (materials != null)
        {
            materials.InventoryItemAdded += Materials_InventoryItemAdded;
            materials.Removed += Materials_Removed;
        }

        // Awake reads targetItem without a null check, so targetItem has to be assigned before
        // Awake runs.
        m_gui_exp = targetItem.GetComponent<GUIExt_Item_Exp>();

        if (m_gui_exp != null)
        {
            // A virtual level up or down from GUIExt_Item_Exp refreshes the group, because it
            // changes whether the target has reached its maximum level.
            m_gui_exp.VirtualLevelUp.AddListener(VirtualLevelChanged);
            m_gui_exp.VirtualLevelDown.AddListener(VirtualLevelChanged);
        }
    }

    void OnDestroy()
    {
        if (materials != null)
        {
            materials.InventoryItemAdded -= Materials_InventoryItemAdded;
            materials.Removed -= Materials_Removed;
        }

        if (m_gui_exp != null)
        {
            m_gui_exp.VirtualLevelUp.RemoveListener(VirtualLevelChanged);
            m_gui_exp.VirtualLevelDown.RemoveListener(VirtualLevelChanged);
        }
    }

    void VirtualLevelChanged()
    {
        if(m_group != null)
        {
            m_group.Refresh();
        }
    }

    void Materials_Removed()
    {
        if (m_group != null)
        {
            m_group.Refresh();
        }
    }

    void Materials_InventoryItemAdded(InventoryItem obj)
    {
        if (m_group != null)
        {
            m_group.Refresh();
        }
    }

    public bool IsInteractable(GUI_FilterElement element)
    {
        if (targetItem == null || materials == null || targetItem.ItemInfo == null)
        {
            return false;
        }

        if (m_gui_exp != null)
        {
            //아이템 최대 강화 수치를 넘으면 선택 불가능
            byte maxItemLevel = targetItem.ItemInfo.GetMaxLevelOfItemLevelTable(
            (byte)targetItem.itemLevel,
            (byte)targetItem.itemGrade);

            // Once the virtual level equals the maximum in the table, every element is blocked;
            // with a maximum of 10 and a virtual level of 10, nothing more can be chosen.
            if ((m_gui_exp.level_virtual) == maxItemLevel)
            {
                return false;
            }
        }

        GUIData_Item element_item = element.GetComponentInChildren<GUIData_Item>(true);
        if (element_item == null)
        {
            return false;
        }

        InventoryItem invenItem = element_item.inventory_item;
        if (invenItem == null)
        {
            return false;
        }

        // The target cannot be used as its own material.
        if (invenItem.uid == targetItem.inventory_item.uid)
        {
            return false;
        }

        string targetSlot = targetItem.ItemInfo.equipSlot;
        string element_slot = invenItem.iteminfo.equipSlot;

        // The first Case whose target types include the target's slot is used; with no such Case,
        // no element can be chosen.
        Case itemCase = cases.Find(r => r.targetType.Contains(targetSlot));
        if (itemCase == null)
        {
            return false;
        }

        var op_invenItem_type = invenItem.iteminfo.EquipSlotInfo.position;
        // The equipped check uses the element item's own slot position and the default character
        // group.
        bool IsEquipped = GameManager.instance.IsEquipByInvenUID(invenItem.uid, op_invenItem_type, CharacterGroup.Default);

        // These are the uids of items already placed as materials, so one item cannot be added
        // twice.
        var current_materials = materials.gui_items.ConvertAll(r =>
        {
            return r.inventoryItemUid;
        });

        // An element passes only if its slot type is allowed for this case, it is not already a
        // material, and it is not equipped.
        return itemCase.availableMaterialType.Contains(element_slot)
            && current_materials.Contains(invenItem.uid) == false
            &&  IsEquipped == false;
    }

    public bool IsVisible(GUI_FilterElement element)
    {
        return true;
    }

    public void OnAttachToGroup(GUI_FilterGroup group)
    {
        m_group = group;
    }

    public void OnDetachFromGroup(GUI_FilterGroup group)
    {
        m_group = null;
    }
}
