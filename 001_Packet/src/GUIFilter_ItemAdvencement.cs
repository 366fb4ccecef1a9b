/*
 * Filter elements are interactable only when their item has the same grade as the target's
 * inventory item and has reached its own MaxLevel. Every element stays visible. Attaching and
 * detaching keep no reference to the group, so this filter never asks the group to refresh.
 */
using UnityEngine;

public class GUIFilter_ItemAdvencement : MonoBehaviour, GUI_FilterGroup.IFilter
{
    public GUIData_Item targetItem;

    public bool IsInteractable(GUI_FilterElement element)
    {
        if (targetItem == null || targetItem.inventory_item == null)
        {
            return false;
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

        if (invenItem.Grade != targetItem.inventory_item.Grade)
        {
            return false;
        }

        // An item at level 5 of a maximum of 5 passes, while level 4 of 5 is rejected.
        if (invenItem.Level < invenItem.MaxLevel)
        {
            return false;
        }
        return true;
    }

    public bool IsVisible(GUI_FilterElement element)
    {
        return true;
    }

    public void OnAttachToGroup(GUI_FilterGroup group)
    {
    }

    public void OnDetachFromGroup(GUI_FilterGroup group)
    {
    }
}
