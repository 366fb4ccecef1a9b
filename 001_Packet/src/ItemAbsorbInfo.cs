/*
 * Holds how items turn into absorb experience: the destination slot types it applies to, and
 * experience lists keyed either by an item guid or by a slot type. GetExp picks the list for one
 * item, preferring an entry for that exact item over one for its slot type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ItemAbsorbTypeExpInfo
{
	[SlotType]
	public string slottype;

	public List<double> exps = new List<double>();
}

[Serializable]
public class ItemAbsorbItemExpInfo
{
	[ItemGuid]
	public string item_guid;

	public List<double> exps = new List<double>();
}

[Serializable]
public class ItemAbsorbInfo
{
	public string guid = Guid.NewGuid().ToString();
	public string name = "new AbsorbInfo";

	[SlotType]
	public List<string> dest_slottypes = new List<string>();

	public List<ItemAbsorbTypeExpInfo> source_slottypes = new List<ItemAbsorbTypeExpInfo>();
	public List<ItemAbsorbItemExpInfo> source_items = new List<ItemAbsorbItemExpInfo>();

	public List<double> GetExp(string item_guid)
	{
		// An entry for the exact item wins over any slot-type entry. If guids repeat, List.Find
		// returns the first match.
		var modifyInfo = source_items.Find(r => r.item_guid == item_guid);
		if (modifyInfo != null)
		{
			return modifyInfo.exps;
		}

		// This runs only when no entry exists for the exact item. A guid that ItemManager does not
		// know returns null.
		var iteminfo = ItemManager.instance.GetItemInfoByGuid(item_guid);
		if (iteminfo == null)
		{
			return null;
		}

		// Matches the item's equipSlot against the slot-type entries. The stored list itself is
		// returned, so changes to it change this info.
		var typeInfo = source_slottypes.Find(r => r.slottype == iteminfo.equipSlot);
		if (typeInfo != null)
		{
			return typeInfo.exps;
		}

		return null;
	}
}
