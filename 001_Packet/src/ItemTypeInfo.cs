/*
 * Serializable item type entry holding a type name, an ItemInfo type, a maximum count, an unseal
 * queue and a guid.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemTypeInfo
{
	public string typename;
	public ItemInfo.ItemType type;
    public int maximumCount = 0;
    public int unseal_queue;

    public string guid = Guid.NewGuid().ToString();
}
