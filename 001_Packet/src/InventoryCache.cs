/*
 * Keeps running item counts for one Inventory, keyed both by item guid and by item type, so that
 * lookups need not scan the item list. The constructor counts the items already present, then
 * subscribes to the inventory's add and remove events to keep the counts current. Ordinary items
 * add or subtract their amounts in both maps. Virtual items are kept only in the guid map, through
 * each item's own count-changed callback. Terminate unsubscribes from everything and clears both
 * maps.
 */
using System.Collections.Generic;

public class InventoryCache
{
    Inventory inventory;

    public Dictionary<string, int> itemCountByGuid = new Dictionary<string, int>();
    public Dictionary<ItemInfo.ItemType, int> itemCountByType = new Dictionary<ItemInfo.ItemType, int>();


    public InventoryCache(Inventory inventory)
    {
        this.inventory = inventory;
        // Existing items are counted through the add handler before subscribing, so each one is
        // counted once, using its current Count.
        inventory.items.ForEach(r => Inventory_OnAddItem(r, r.Count));
        inventory.OnAddItem += Inventory_OnAddItem;
        inventory.OnItemRemoved += Inventory_OnItemRemoved;
    }

    public void Terminate()
    {
        if (this.inventory != null)
        {
            this.inventory.OnAddItem -= Inventory_OnAddItem;
            this.inventory.OnItemRemoved -= Inventory_OnItemRemoved;
            this.inventory.items.ForEach(r =>
            {
                if (r.iteminfo.virtualItem) r.OnCountChangedCallback -= Item_OnCountChangedCallback;
            });
        }
        this.inventory = null;

        this.itemCountByGuid.Clear();
        this.itemCountByType.Clear();
    }

    private void Inventory_OnItemRemoved(InventoryItem arg1, int arg2)
    {
        // A removed virtual item is ignored here, so its guid entry keeps the last count it
        // reported.
        if (arg1.iteminfo.virtualItem) return;

        AddItemCount(arg1, -arg2);
    }

    private void Inventory_OnAddItem(InventoryItem arg1, int arg2)
    {
        if (arg1.iteminfo.virtualItem)
        {
            int count;
            // A virtual item is registered only for a guid not yet in the map, so a repeat add
            // neither subscribes again nor changes the stored count.
            if (this.itemCountByGuid.TryGetValue(arg1.item_guid, out count) == false)
            {
                arg1.OnCountChangedCallback += Item_OnCountChangedCallback;
                this.itemCountByGuid.Add(arg1.item_guid, arg2);
            }
        }
        else
        {
            AddItemCount(arg1, arg2);
        }
    }

    private void AddItemCount(InventoryItem item, int delta)
    {
        int cnt = 0;

        string itemGuid = item.item_guid;
        // Counts are signed sums: a guid at 5 with delta -2 becomes 3, and entries are never
        // removed even at zero.
        if (this.itemCountByGuid.TryGetValue(itemGuid, out cnt))
        {
            this.itemCountByGuid[itemGuid] = cnt + delta;
        }
        else
        {
            this.itemCountByGuid.Add(itemGuid, delta);
        }

        ItemInfo.ItemType itemType = item.iteminfo.type;

        if (this.itemCountByType.TryGetValue(itemType, out cnt))
        {
            this.itemCountByType[itemType] = cnt + delta;
        }
        else
        {
            this.itemCountByType.Add(itemType, delta);
        }
    }

    private void Item_OnCountChangedCallback(InventoryItem item, int count, int old_count)
    {
        // Stores the absolute new count rather than a delta, and leaves the type map unchanged.
        this.itemCountByGuid[item.item_guid] = count;
    }

    /// <summary>
    /// An unknown guid returns 0.
    /// </summary>
    public int GetItemCountByGuid(string guid)
    {
        int ret = 0;
        this.itemCountByGuid.TryGetValue(guid, out ret);
        return ret;
    }

    public int GetItemCountByType(ItemInfo.ItemType type)
    {
        int ret = 0;
        this.itemCountByType.TryGetValue(type, out ret);
        return ret;
    }
}
