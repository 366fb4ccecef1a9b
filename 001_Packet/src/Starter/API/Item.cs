/*
 * Forwards item definition and item table lookups by guid to the item manager singleton. IsBuyable
 * is an extension method on ItemInfo that returns false for every item.
 */
using System.Collections.Generic;

namespace Starter.API
{
    public static class Item
    {
        public static ItemManager itemManager { get { return ItemManager.instance; } }
        public static List<ItemInfo> iteminfos { get { return itemManager.Iteminfos; } }
        public static List<ItemTable> itemtables { get { return itemManager.itemtables; } }

        public static ItemInfo FindItemInfo(string guid)
        {
            return itemManager.GetItemInfoByGuid(guid);
        }

        public static ItemTable FindItemTable(string guid)
        {
            return itemManager.GetItemTableByGuid(guid);
        }

        public static bool IsBuyable(this ItemInfo iteminfo)
        {
            return false;
        }
    }
}
