/*
 * Filter elements are interactable when their item is a socket item whose socket type is not the
 * default and, if socketTypes is not empty, appears in that list. includeEquipment also admits
 * equipment items before the socket checks. Every element stays visible. SetSlotName adds a
 * socket's type to the accepted list.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Element 안에 GUIData_Item이 있고 GUIData_Item 의 InventoryItem이 장비템, 소켓인가, 장착중인 itemslot과 동일한가 검사.
/// </summary>
public class GUIFilter_EquipSocket : MonoBehaviour, GUI_FilterGroup.IFilter {
    public bool includeEquipment = false;
    public List<ItemInfo.SocketType> socketTypes;

    public void SetSlotName(GUIExt_Item_Socket guiext_item_socket)
    {
        // Types already in the list are skipped, so the list only grows and holds no duplicates.
        if(socketTypes.Exists(r=> r== guiext_item_socket.socketInfo.type))
        {
            return ;
        }
        socketTypes.Add(guiext_item_socket.socketInfo.type);
    }

    public bool IsInteractable(GUI_FilterElement element)
    {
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

        if(includeEquipment == true && invenItem.iteminfo.type == ItemInfo.ItemType.Equipment)
        {
            return true;
        }

        if (invenItem.iteminfo.type != ItemInfo.ItemType.Socket)
        {
            return false;
        }

        // A socket item with the default socket type is never accepted.
        if(invenItem.iteminfo.socketType == default(ItemInfo.SocketType))
        {
            return false;
        }

        // An empty or null socketTypes list accepts any socket type that is not the default.
        if(CommonUtil.IsEmpty(socketTypes) == false
            && socketTypes.Exists(r=> r== invenItem.iteminfo.socketType) == false)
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
