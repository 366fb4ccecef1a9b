/*
 * Shows how many costume slots are used against the costume capacity for one character, or for an
 * empty character guid when no character item is set. OnEnable subscribes to the saved player's
 * inventory add and remove events and redraws at once, and OnDisable removes the same handlers.
 * Both handlers ignore items outside the "costume" slot and items whose character_guid differs
 * from the assigned character's ItemInfo guid, then redraw.
 */
using TMPro;
using UnityEngine;

public class GUI_CostumeInventoryCount : MonoBehaviour
{
	public GUIData_Item characterItem;

	public TextMeshProUGUI textCount;

	/// <summary>
	/// The used count fills {0} and InventorySlotCountData's costumeCount fills {1}, so 3 used of
	/// 10 gives "3 / 10" with the default.
	/// </summary>
	public string formatCount = "{0} / {1}";

	private void OnEnable()
	{
		if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
		{
			GameSaveData.instance.playerData.inventory.OnAddItem += Inventory_OnAddItem;
			GameSaveData.instance.playerData.inventory.OnItemRemoved += Inventory_OnItemRemoved;
		}
		RefreshUI();
	}

	private void OnDisable()
	{
		if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
		{
			GameSaveData.instance.playerData.inventory.OnAddItem -= Inventory_OnAddItem;
			GameSaveData.instance.playerData.inventory.OnItemRemoved -= Inventory_OnItemRemoved;
		}
	}

	private void Inventory_OnItemRemoved(InventoryItem item, int arg2)
	{
		if (item == null || item.iteminfo == null)
		{
			return;
		}
		if (item.iteminfo.equipSlot != "costume")
		{
			return;
		}
		// When characterItem or its ItemInfo is null, every costume change redraws.
		if (characterItem != null)
		{
			if (this.characterItem.ItemInfo != null)
			{
				if (item.iteminfo.character_guid != this.characterItem.ItemInfo.guid)
				{
					return;
				}
			}
		}
		RefreshUI();
	}

	private void Inventory_OnAddItem(InventoryItem item, int arg2)
	{
		if (item == null || item.iteminfo == null)
		{
			return;
		}
		if (item.iteminfo.equipSlot != "costume")
		{
			return;
		}
		if (characterItem != null)
		{
			if (this.characterItem.ItemInfo != null)
			{
				if (item.iteminfo.character_guid != this.characterItem.ItemInfo.guid)
				{
					return;
				}
			}
		}
		RefreshUI();
	}

	private void RefreshUI(int add = 0)
	{
		string characterGuid = string.Empty;
		if (characterItem != null)
		{
			if (this.characterItem.ItemInfo != null)
			{
				characterGuid = this.characterItem.ItemInfo.guid;
			}
		}
		// The count comes from Starter.API.Inventory, not from the save data that raised the
		// event.
		int cosutmeSlotUseCount = CommonUtil.GetCosutmeSlotUseCount(Starter.API.Inventory.inventory.items, characterGuid);
		cosutmeSlotUseCount += add;
		string text = string.Format(formatCount, cosutmeSlotUseCount, InventorySlotCountData.instance.costumeCount);
		if (textCount != null)
		{
			textCount.text = text;
		}
	}
}
