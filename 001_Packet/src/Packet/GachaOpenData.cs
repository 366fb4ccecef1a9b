/*
 * Tracks a gacha opening: the shop item guid, the items drawn, the opened count and flags for
 * progress and DB data.
 */
using System.Collections.Generic;

namespace Packet
{
    public class GachaOpenData
    {
        public string shopitemguid;
        public List<ItemSimple> shopItems;

        public int count;
        public bool proceeding;
        /// <summary>
        /// Defaults to 10 opens unless it is set otherwise.
        /// </summary>
        public int maxOpenCount = 10;

        public bool setDBData;
    }
}
