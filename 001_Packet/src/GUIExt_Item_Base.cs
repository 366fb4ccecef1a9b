/*
 * Base for item widgets. On enable it binds to a GUIData_Item, taken from the field or the same
 * object, tracks its inventory_item and calls RefreshUI on each change. Subclasses override
 * RefreshUI and the register and unregister hooks. The inventoryItem setter calls those hooks, so
 * per-item subscriptions follow the current item only while enabled.
 */
using UnityEngine;

public class GUIExt_Item_Base : MonoBehaviour
{
    public GUIData_Item itemdata;

    protected bool isEnabled = false;

    InventoryItem _inventoryItem;
    protected InventoryItem inventoryItem
    {
        get
        {
            return _inventoryItem;
        }
        set
        {
            // The object cast forces a plain reference comparison, so assigning the same instance
            // again changes nothing and does not re-run the hooks.
            if ((object)_inventoryItem == value)
            {
                return;
            }

            if (_inventoryItem != null)
            {
                InventoryItemEventUnregister();
            }

            _inventoryItem = value;

            // Registration happens only while enabled. An item assigned while disabled is stored
            // but not registered.
            if (isEnabled && _inventoryItem != null)
            {
                InventoryItemEventRegister();
            }
        }
    }

    protected ItemInfo itemInfo
    {
        get
        {
            if (itemdata == null)
            {
                return null;
            }
            return itemdata.ItemInfo;
        }
    }

    protected void OnEnable()
    {
        // Set before inventoryItem is assigned below, so the setter registers hooks for the bound
        // item.
        isEnabled = true;

        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        if (itemdata == null)
        {

            return;
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        inventoryItem = itemdata.inventory_item;

        Itemdata_OnChanged(itemdata);
    }

    protected void OnDisable()
    {
        // Cleared while isEnabled is still true, which runs the unregister hook for the current
        // item before the flag drops.
        inventoryItem = null;

        if (itemdata != null)
        {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }

        isEnabled = false;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        inventoryItem = obj.inventory_item;

        RefreshUI();
    }

    protected virtual void RefreshUI()
    {
    }

    protected virtual void InventoryItemEventRegister()
    {
    }

    protected virtual void InventoryItemEventUnregister()
    {
    }
}
