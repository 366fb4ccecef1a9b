/*
 * Listens to GUIData_Item's static selection events and copies a selected item into its own
 * itemdata when the item passes this component's filters. The filters are the per-kind switches, a
 * matching refresh key, the item-type flags and, for inventory items only, the equip-slot list.
 * Inventory selections look up the instance by uid, while plain selections look up the item
 * definition by guid.
 */
using UnityEngine;
using System.Collections.Generic;


public class GUIExt_Item_DataSetter : MonoBehaviour
{
    public GUIData_Item itemdata;

    [EnumFlags]
    public ItemInfo.ItemType selectItemType;

    public bool reverseEquipSlot;

    [SlotType]
    public List<string> equipSlotTypes;

    public bool selectItem = true;
    public bool selectInventoryitem = true;

    public string refreshSelectKey = string.Empty;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
		}

		GUIData_Item.OnSelectItem += GUIData_Item_OnSelectItem;
		GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
	}

    void OnDestroy()
    {
        GUIData_Item.OnSelectItem -= GUIData_Item_OnSelectItem;
		GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
	}

	void GUIData_Item_OnSelectInventoryItem(long uid, string refreshSelectKey_)
	{
		if (!selectInventoryitem)
		{
			return;
		}

		// Keys filter only when at least one side is non-empty, and then they must match exactly:
		// a listener with key "A" ignores a broadcast with an empty key, and the reverse also
		// holds.
		if (refreshSelectKey != string.Empty || refreshSelectKey_ != string.Empty)
		{
			if (refreshSelectKey_ != refreshSelectKey)
			{
				return;
			}
		}

		if (Starter.API.Inventory.inventory == null)
		{
			return;
		}

		InventoryItem invenItem = Starter.API.Inventory.inventory.Get(uid);
		if(invenItem == null)
		{
			Debug.Log("there is no inventory item for selection");
			return;
		}

		// A zero mask accepts every type; otherwise the item's type must share at least one flag
		// bit with the mask.
		if (selectItemType != 0 && (selectItemType & invenItem.iteminfo.type) == 0)
		{
			return;
		}

		// reverseEquipSlot turns the list into a deny list: with it set, an item whose slot is
		// listed is dropped; without it, only listed slots pass.
		if (equipSlotTypes != null && !CommonUtil.IsEmpty(equipSlotTypes))
		{
			if (reverseEquipSlot && equipSlotTypes.Exists(r => r == invenItem.iteminfo.equipSlot))
			{
				return;
			}

			if (!reverseEquipSlot && !equipSlotTypes.Exists(r => r == invenItem.iteminfo.equipSlot))
			{
				return;
			}
		}

		itemdata.SetInventoryItem(invenItem, true);
	}

	void GUIData_Item_OnSelectItem(string itemGuid, string refreshSelectKey_)
    {
        if (!selectItem)
        {
            return;
        }

		if (refreshSelectKey != string.Empty || refreshSelectKey_ != string.Empty)
		{
			if (refreshSelectKey_ != refreshSelectKey)
			{
				return;
			}
		}

		if (ItemManager.instance == null)
        {
            return;
		}

        ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(itemGuid);
        if(selectItemType != 0 && (selectItemType & itemInfo.type) == 0)
        {
            return;
        }
        
        itemdata.SetItemInfo(itemInfo, true, true);
	}
}
