/*
 * Serializable record linking an item, its owner and a character to a named, typed equipment slot,
 * plus a clear count.
 */
using System;

namespace Packet
{
    [Serializable]
    public class Equipment
    {
        public long equipmentuid;
        public long owneruid;
        public long characteruid;
        public string slot_name;
        public string slot_type;
        public long itemuid;
        public byte id;

        public int clearcount;
    }
}
