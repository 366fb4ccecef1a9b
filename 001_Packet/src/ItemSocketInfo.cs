/*
 * Serializable socket entry that pairs an ItemInfo socket type with a slot name.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemSocketInfo : ICloneable<ItemSocketInfo>
{
    public ItemInfo.SocketType type;

    [SlotName]
    public string slotname;

    public ItemSocketInfo()
    {
    }

    public ItemSocketInfo Clone()
    {
        return new ItemSocketInfo()
        {
            type = type,
        };
    }
}
