/*
 * Represents a price as an item GUID and a count. The matching ItemInfo is looked up through
 * ItemManager on first access and then cached. Clone copies only the GUID and the count.
 */
using System;
using Packet;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class Price : ICloneable<Price>
{
    [ItemGuid]
    public string item_guid;

    public int count;

    /// <summary>
    /// Not serialized, so a loaded or cloned Price starts with an empty cache. A null lookup is not
    /// kept and is retried on the next read, while a found ItemInfo stays cached even if item_guid
    /// changes later.
    /// </summary>
    [NonSerialized] private ItemInfo _iteminfo;

    public Price()
    {
    }

    public Price(string t, int p)
    {
        this.item_guid = t;
        this.count = p;
    }

    public ItemInfo iteminfo
    {
        get
        {
            if (_iteminfo == null)
                _iteminfo = ItemManager.instance.GetItemInfoByGuid(item_guid);

            return _iteminfo;
        }
    }

    public Price Clone()
    {
        return new Price(item_guid, count);
    }
}
