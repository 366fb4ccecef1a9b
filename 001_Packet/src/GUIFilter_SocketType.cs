/*
 * Shows only Socket-type items whose socket type appears in the socketType list. Other item types,
 * missing data and an empty list all hide the element.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIFilter_SocketType : MonoBehaviour, GUI_FilterGroup.IFilter
{
    public List<ItemInfo.SocketType> socketType;
    public bool IsVisible(GUI_FilterElement element)
    {
        var guidata_item = element.GetComponentInChildren<GUIData_Item>(true);
        if (guidata_item == null)
            return false;

        if (guidata_item.ItemInfo == null)
            return false;

        if (guidata_item.ItemInfo.type != ItemInfo.ItemType.Socket)
            return false;

        // Duplicate entries in the list make no difference.
        return socketType.Exists(r => r == guidata_item.ItemInfo.socketType);
    }

    public bool IsInteractable(GUI_FilterElement element)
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
