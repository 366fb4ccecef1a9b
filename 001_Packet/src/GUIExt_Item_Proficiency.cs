/*
 * Shows the experience that the item's next level requires of its condition item. The text is
 * coloured by whether the player's held condition item has reached that amount. The requirement
 * comes from the level after the owned item's current level at its grade, falling back to level 1
 * grade 1 when the item isn't owned or that level has no info. The label is left unchanged when no
 * condition is set or the condition item isn't held.
 */
using TMPro;
using UnityEngine;

public class GUIExt_Item_Proficiency : MonoBehaviour
{
	public GUIData_Item itemdata;

	public TextMeshProUGUI text;

	public Color[] colors;

	private ItemInfo iteminfo;

	public string format = "{0}";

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
		if (!(obj == null))
		{
			iteminfo = obj.ItemInfo;
			if (!(iteminfo == null))
			{
				UpdateUI();
			}
		}
	}

	private void UpdateUI()
	{
		if (!(text == null) && !(iteminfo == null))
		{
			ItemLevelInfo itemLevelInfo = null;
			InventoryItem byItemGuid = Starter.API.Inventory.inventory.GetByItemGuid(iteminfo.guid);
			if (byItemGuid != null)
			{
				itemLevelInfo = iteminfo.GetLevelInfo(byItemGuid.Level + 1, byItemGuid.Grade);
			}
			if (itemLevelInfo == null)
			{
				itemLevelInfo = iteminfo.GetLevelInfo(1, 1);
			}
			if (itemLevelInfo != null && !string.IsNullOrEmpty(itemLevelInfo.itemCondition_Guid))
			{
				InventoryItem byItemGuid2 = Starter.API.Inventory.inventory.GetByItemGuid(itemLevelInfo.itemCondition_Guid);
				if (byItemGuid2 != null)
				{
					double exp = byItemGuid2.Exp;
					double num = exp - itemLevelInfo.itemCondition_Exp;
					if (num >= 0.0)
					{
						// colors needs at least two entries: index 0 when held experience meets
						// the requirement, index 1 when it falls short; 120 held against 100
						// needed picks index 0.
						text.color = colors[0];
					}
					else if (num < 0.0)
					{
						text.color = colors[1];
					}
					text.text = string.Format(format, itemLevelInfo.itemCondition_Exp);
				}
			}
		}
	}
}
