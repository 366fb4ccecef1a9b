/*
 * Switches between an item tab and a socket tab whenever an inventory item is selected under the
 * "InvenManagement" key. Socket-type items show the socket tab and every other type shows the item
 * tab. Because the subscription runs from Start to OnDestroy, tab switching keeps working while
 * this object is disabled.
 */
using AdvancedPopupSystem;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GUI_ItemManagement_SelectTab : MonoBehaviour
{
    public GameObject ItemTab;
    public GameObject SocketTab;

    private void Start()
    {
        GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
    }

    private void OnDestroy()
    {
        GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
    }

    private void GUIData_Item_OnSelectInventoryItem(long uid, string refreshSelectKey_)
    {
        // Selections raised under other keys come from other screens and are ignored.
        if (refreshSelectKey_ != "InvenManagement")
            return;

        if (Starter.API.Inventory.inventory == null)
            return;

        InventoryItem invenItemData = Starter.API.Inventory.inventory.Get(uid);

        if(invenItemData == null)
        {
            Debug.Log("there is no inventory item for selection");
            return;
        }

        if(invenItemData.iteminfo.type == ItemInfo.ItemType.Socket)
        {
            ItemTab.SetActive(false);
            SocketTab.SetActive(true);
        }
        else
        {
            ItemTab.SetActive(true);
            
            SocketTab.SetActive(false);
        }
    }
}
