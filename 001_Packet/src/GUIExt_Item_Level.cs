/*
 * Shows the bound inventory item's level through a format string and follows that item's level
 * changes. The text is cleared when nothing is owned and hidden for listed equip slots.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUIExt_Item_Level : MonoBehaviour
{
	public GUIData_Item itemdata;
	public string format = "LV.{0}";
	public TextMeshProUGUI text;
	public int offset;
	[SlotType]
	public List<string> hideTypes = new List<string>();
	public bool enchant = false;

	InventoryItem targetItem;

	void Awake()
	{
		if (itemdata == null)
			itemdata = GetComponent<GUIData_Item>();

		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
		if (targetItem != null)
			targetItem.OnLevelChangedCallback -= TargetItem_OnLevelUpCallback;
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		// Without a text target, nothing is subscribed at all.
		if (text == null)
			return;

		if (targetItem != null)
			targetItem.OnLevelChangedCallback -= TargetItem_OnLevelUpCallback;

		targetItem = obj.inventory_item;

		if (targetItem == null)
		{
			text.text = string.Empty;
		}
		else
		{

			// Hidden slot types are never subscribed, so their level never updates the text.
			if (hideTypes.Contains(obj.inventory_item.iteminfo.equipSlot))
			{
				text.gameObject.SetActive(false);
			}
			else
			{
				text.gameObject.SetActive(true);
				targetItem.OnLevelChangedCallback += TargetItem_OnLevelUpCallback;
				TargetItem_OnLevelUpCallback(targetItem, targetItem.Level);
			}
		}
	}

	void TargetItem_OnLevelUpCallback(InventoryItem item, int level)
	{
		// The displayed value is level plus offset: with offset -1, level 1 hides the text and
		// level 3 shows "LV.2".
		if (level + offset <= 0)
		{
			text.gameObject.SetActive(false);
		}
		else
		{
			text.text = string.Format(format, level + offset);
			text.gameObject.SetActive(true);
		}
	}

	public void Refresh()
	{
		Itemdata_OnChanged(itemdata);
	}
}
