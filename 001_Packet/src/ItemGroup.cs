/*
 * A named, serializable list of item entries. Each entry gives an item guid with grade, level,
 * count and frequency, and the group stores a plain worth number.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ItemGroup
{
    public string guid = Guid.NewGuid().ToString();
    public string name = "null";

    public int worth = 0;

    public List<Item> items = new List<Item>();

    [Serializable]
    public class Item
    {
        public string guid = Guid.NewGuid().ToString();

        [ItemGuid]
        public string item_guid;
        public byte grade = 1;
        public byte level = 1;
        public int count = 1;
        public float frequency = 1.0f;

        /// <summary>
        /// Looks the item up again on every access. Returns null when ItemManager has no instance
        /// or when item_guid is the literal string "null".
        /// </summary>
        public ItemInfo ItemInfo
        {
            get
            {
                if (ItemManager.instance == null)
                    return null;

                if (item_guid == "null")
                    return null;
                return ItemManager.instance.GetItemInfoByGuid(item_guid);
            }
        }
    }
}
