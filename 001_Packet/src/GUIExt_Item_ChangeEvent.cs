/*
 * Translates changes of a GUIData_Item into inspector-wired UnityEvents: which kind of content was
 * set, and when the tracked inventory item is removed.
 */
using UnityEngine;
using UnityEngine.Events;

class GUIExt_Item_ChangeEvent : MonoBehaviour {

    public GUIData_Item itemdata;

    public UnityEvent InventoryItemSetted;
    public UnityEvent ItemInfoSetted;
    public UnityEvent SomethingSetted;
    public UnityEvent NullSetted;
    public UnityEvent ItemRemoved;

    InventoryItem invenItem;

    void Awake()
    {
        if(itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
        if (invenItem != null)
        {
            invenItem.OnRemoved -= InvenItem_OnRemoved;
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // The OnRemoved handler is moved from the previous item to the new one, so only the
        // current item can raise ItemRemoved.
        if (invenItem != null)
        {
            invenItem.OnRemoved -= InvenItem_OnRemoved;
            invenItem = null;
        }
        invenItem = obj.inventory_item;
        if (invenItem != null)
        {
            invenItem.OnRemoved += InvenItem_OnRemoved;
            InventoryItemSetted.Invoke();
            SomethingSetted.Invoke();
        }
        else
        {
            // Info alone, with no inventory item, fires ItemInfoSetted and SomethingSetted; with
            // neither, only NullSetted fires.
            if(obj.ItemInfo != null)
            {
                ItemInfoSetted.Invoke();
                SomethingSetted.Invoke();
                return;
            }

            NullSetted.Invoke();
        }
    }

    void InvenItem_OnRemoved(InventoryItem item, CharacterGroup eCharacterGroup)
    {
        ItemRemoved.Invoke();
    }
}
