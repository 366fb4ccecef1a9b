/*
 * Binds itemdata to the owned inventory item with the configured guid on enable, and fills it
 * later from inventory add events if it was still empty.
 */
using UnityEngine;

public class GUIExt_Item_SettingForItemguid : MonoBehaviour
{
	public GUIData_Item itemdata;

	[ItemGuid]
	public string itemGuid;

	public bool setItemInfo;

	private void OnEnable()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
		SetItem();
	}

	private void OnDisable()
	{
		Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
	}

	private void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
	{
		// Only an add with the matching guid fills an empty slot; an item that is already bound is
		// never replaced.
		if (!(itemdata == null) && !(invenItem.item_guid != itemGuid) && itemdata.inventory_item == null)
		{
			itemdata.SetInventoryItem(invenItem);
		}
	}

	private void SetItem()
	{
		if (!(itemdata == null) && !string.IsNullOrEmpty(itemGuid))
		{
			InventoryItem byItemGuid = Starter.API.Inventory.inventory.GetByItemGuid(itemGuid);
			if (byItemGuid != null)
			{
				itemdata.SetInventoryItem(byItemGuid);
			}
			else if (setItemInfo && !(ItemManager.instance == null) && !string.IsNullOrEmpty(itemGuid))
			{
				ItemSimple inventory_item = new ItemSimple(itemGuid, 0, 1, 1);
				itemdata.SetItemSimple(inventory_item);
			}
		}
	}
}
