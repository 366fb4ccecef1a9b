/*
 * Filter that hides elements whose item is already in itemContainer or is the targetItem, and with
 * interactionFilter set also disables them. visibleFilter and interactionFilter each switch their
 * check on or off. Items added to or removed from the container refresh the group this filter is
 * attached to.
 */
using UnityEngine;

/// <summary>
/// Element 안에 GUIData_Item이 있고 GUIData_Item 의 InventoryItem이 Container안에 있는 것인지 검사한다.
/// </summary>
public class GUIFilter_ItemContainer : MonoBehaviour, GUI_FilterGroup.IFilter
{
    /// <summary>
    /// This holds a value only between OnAttachToGroup and OnDetachFromGroup; container events that
    /// arrive outside that time are ignored.
    /// </summary>
    GUI_FilterGroup m_group;

    public bool interactionFilter = false;

    public GUIData_Item targetItem;
    public GUI_ItemContainer itemContainer;
    public bool visibleFilter = true;

    void Awake()
    {
        if (itemContainer != null)
        {
            itemContainer.InventoryItemAdded += ItemContainer_InventoryItemAdded;
            itemContainer.Removed += ItemContainer_Removed;
        }
    }

    void OnDestroy()
    {
        if (itemContainer != null)
        {
            itemContainer.InventoryItemAdded -= ItemContainer_InventoryItemAdded;
            itemContainer.Removed -= ItemContainer_Removed;
        }
    }


    void ItemContainer_Removed()
    {
        if (m_group != null)
        {
            m_group.Refresh();
        }
    }

    void ItemContainer_InventoryItemAdded(InventoryItem obj)
    {
        if (m_group != null)
        {
            m_group.Refresh();
        }
    }

    public bool IsInteractable(GUI_FilterElement element)
    {
        if (interactionFilter == false)
            return true;

        return CheckElement(element);
    }

    public bool IsVisible(GUI_FilterElement element)
    {
        if (visibleFilter == false)
            return true;

        return CheckElement(element);
    }

    bool CheckElement(GUI_FilterElement element)
    {
        // Without the includeInactive argument only active children are searched, so an element
        // whose GUIData_Item is inactive is rejected.
        GUIData_Item element_item = element.GetComponentInChildren<GUIData_Item>();

        if (element_item == null)
        {
            return false;
        }

        if (element_item.inventory_item == null)
        {
            return false;
        }
        // Elements pass when their item is not yet placed; elements with no item fail, so they are
        // hidden while visibleFilter is set.
        return Exist(element_item.inventory_item.uid) == false;
    }

    /// <summary>
    /// Returns true when the uid is the target item's or belongs to any item in the container; with
    /// no container it returns false even for the target's uid.
    /// </summary>
    public bool Exist(long itemuid)
    {
        if (itemContainer == null)
        {
            return false;
        }

        if(targetItem != null && 
            targetItem.inventoryItemUid == itemuid)
        {
            return true;
        }

        var items = itemContainer.gui_items;

        return items.Exists(r =>
           {
               return r.inventory_item != null && r.inventory_item.uid == itemuid;
           });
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
