/*
 * Replaces the item in itemdata with a new single-count copy of the owned item, keeping its guid,
 * level and grade, and keeps the original in targetItem.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_SetItemBeforeChage : MonoBehaviour
{
	public GUIData_Item itemdata;

	public GUIData_Item target;

	private InventoryItem targetItem;

	private void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}

	private void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
	}

	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		if (obj == null)
		{
			return;
		}
		if (obj.inventory_item != null)
		{
			targetItem = obj.inventory_item;
			InventoryItem inventoryItem = new InventoryItem(obj.inventory_item.item_guid, 1);
			inventoryItem.Level = obj.inventory_item.Level;
			inventoryItem.Grade = obj.inventory_item.Grade;
			// The copy gets long.MaxValue as its uid rather than the original's uid.
			inventoryItem.uid = long.MaxValue;
			itemdata.SetInventoryItem(inventoryItem);
		}
	}
}
