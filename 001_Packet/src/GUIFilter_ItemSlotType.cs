/*
 * Decides, for a filter group, whether an item element is visible and whether it is interactable,
 * by its equip slot and, for visibility only, by its manufacture type; an element with no item
 * data or no item info fails both checks.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIFilter_ItemSlotType: MonoBehaviour, GUI_FilterGroup.IFilter
{
    /// <summary>
    /// Turns both slot lists from allow lists into deny lists.
    /// </summary>
    public bool exceptSelectedSlot = false;
	[SlotInfo]
    public List<ItemSlotInfo> visibleSlots = new List<ItemSlotInfo>();
	[SlotInfo]
	public List<ItemSlotInfo> interactableSlots = new List<ItemSlotInfo>();
	public ItemInfo.ManufactureType manufactureType = ItemInfo.ManufactureType.None;

	public bool IsInteractable(GUI_FilterElement element)
	{
		var data = element.GetComponentInChildren<GUIData_Item>(true);
		if (data == null) {
			return false;
		}
		if (data.ItemInfo == null) {
			return false;
		}

		if (interactableSlots.Count > 0) {
			var slot = data.ItemInfo.equipSlot;
			// The match result must differ from the flag: with the flag false an unlisted slot is
			// rejected, and with it true a listed slot is rejected. An empty list skips this test.
			if (interactableSlots.Exists(r => r.type == slot) == exceptSelectedSlot) return false;
		}

		return true;
	}

    public bool IsVisible(GUI_FilterElement element)
    {
        var data = element.GetComponentInChildren<GUIData_Item>(true);
        if (data == null) {
            return false;
        }
        if (data.ItemInfo == null) {
			return false;
        }

        if (visibleSlots.Count > 0)
        {
            var slot = data.ItemInfo.equipSlot;
            if (visibleSlots.Exists(r => r.type == slot) == exceptSelectedSlot) return false;
        }

        if( data.ItemInfo.IsManufactureType() )
        {
            // None, or an item that is not a manufacture type, skips the manufacture test.
            if( manufactureType != ItemInfo.ManufactureType.None )
            {
                if( data.ItemInfo.manufactureType != manufactureType )
                    return false;
            }
        }


        return true;
    }

    public void OnAttachToGroup(GUI_FilterGroup group)
    {
    }

    public void OnDetachFromGroup(GUI_FilterGroup group)
    {
    }
}
