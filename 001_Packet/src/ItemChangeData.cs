/*
 * Collects one batch of item changes: changed equipment, changed inventory items kept at one entry
 * per uid, and the uids of removed items.
 */
using System.Collections.Generic;
using Packet;

public class ItemChangeData
{
    public List<Packet.Equipment> equipments = new List<Packet.Equipment>();
    public List<InventoryItem> inventoryItems = new List<InventoryItem>();
    public List<long> removeItemUID = new List<long>();

    /// <summary>
    /// Drops any earlier entry with the same uid before appending, so the newest object wins. With
    /// no match, removing null leaves the list unchanged.
    /// </summary>
    public void AddChangedItem(InventoryItem item)
    {
        var temp = inventoryItems.Find(r => r.uid == item.uid);
        inventoryItems.Remove(temp);
        inventoryItems.Add(item);
    }
    public void AddRemoveItemUID(long uid)
    {
        if (!removeItemUID.Contains(uid))
        {
            removeItemUID.Add(uid);
        }
    }
}
