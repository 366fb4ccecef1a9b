/*
 * Wraps the player's saved inventory for lookups and applies item changes sent by the server.
 * ApplyItemChange updates inventory items and removals first, then equipments. Finally, for each
 * changed item that some attendance event requires through its itemguid, it asks the server for
 * that event's state again. Attendance with an itemguid can only be attended while the item
 * exists.
 */
using Packet;
using Starter.Servers;
using System;
using System.Collections.Generic;

namespace Starter.API
{
    public static class Inventory
    {
        public static global::Inventory inventory
        {
            get
            {
                // Null when save data is not loaded; GetCharacterItem returns null in that case,
                // while the other members need save data loaded.
                if (GameSaveData.instance == null)
                    return null;

                return GameSaveData.instance.playerData.inventory;
            }
        }

        public static InventoryItem GetCharacterItem(string characterID)
        {
            if (inventory == null)
                return null;

            return inventory.Find(r => r.iteminfo.type == ItemInfo.ItemType.Character && r.iteminfo.character_guid == characterID);
        }

        internal static InventoryItem GetItem(long inventory_item_uid)
        {
            return inventory.Get(inventory_item_uid);
        }

        public static InventoryItem Find(Predicate<InventoryItem> pred)
        {
            return inventory.Find(pred);
        }

        public static bool Exist(ItemInfo iteminfo)
        {
            return inventory.IsExistItemGuid(iteminfo.guid);
        }

        public static bool Exist(string itemguid)
        {
            return inventory.IsExistItemGuid(itemguid);
        }

        public static void ApplyItemChange(ItemChangeData itemChangeData)
        {
            // Null input is ignored. Equipment updates still apply when inventoryItems is null,
            // but the attendance refresh is then skipped.
            if (itemChangeData == null)
                return;

            if (itemChangeData.inventoryItems != null)
                inventory.UpdateServerData(itemChangeData.inventoryItems, itemChangeData.removeItemUID);

            if (itemChangeData.equipments != null)
                GameSaveData.instance.playerData.UpdateEquipments(itemChangeData.equipments, false);

            if (itemChangeData.inventoryItems == null)
                return;

            foreach (InventoryItem invenItem in itemChangeData.inventoryItems)
            {
                // One request is sent per matching event, so an item required by several events
                // sends several requests.
                List<AttendanceInfo> attendanceInfo = Attendance.Infos.FindAll(r => r.itemguid == invenItem.item_guid);
                foreach (AttendanceInfo info in attendanceInfo)
                {
                    GameServer.Proxy.Req_AttendanceState(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, info.guid);
                }
            }
        }
    }
}
