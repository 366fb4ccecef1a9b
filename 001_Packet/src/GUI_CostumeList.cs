/*
 * Builds a costume grid with three kinds of row: owned costume entries first, then catalogue item
 * infos not yet owned, then, for the full list, placeholder slots up to the costume capacity.
 * RefreshUI rebuilds both lists. Only when either list changed does it recompute the free slots
 * and call SetListCount, and the base GUI_List then calls InitList for each row, which maps the
 * row index onto those ranges. Inventory, selected-item and parent-character events all lead back
 * to RefreshUI while the component is enabled. Edit mode hides every row past the owned entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUI_CostumeList : GUI_List
{
	public enum ListType
	{
		Default,
		CostumeFullList,
		SelectBuyCostume
	}

	public GUIData_Item parentCharacterItem;

	public ItemInfo.ItemType itemType;

	[SlotType]
	public string slottype = "costume";

	public GUI_CostumeList.ListType listType;

	public UnityEvent startEditMode;

	public UnityEvent finishEditMode;

	private bool editMode;

	/// <summary>
	/// Free placeholder rows; assigned only for CostumeFullList, so other list types keep 0 and
	/// show no placeholders.
	/// </summary>
	private int slotCount;

	/// <summary>
	/// Holds the item_guids already drawn since the last Clear. The first row drawn for an
	/// item_guid is marked default, and later rows with the same guid are not.
	/// </summary>
	private Dictionary<string, bool> defaultCostume = new Dictionary<string, bool>();

	private List<ItemInfo> _items;

	private List<ItemInfo> items
	{
		get
		{
			return this._items;
		}
		set
		{
			this._items = value;
		}
	}

	private List<InventoryItem> _inventory_items;

	private List<InventoryItem> inventory_items
	{
		get
		{
			return this._inventory_items;
		}
		set
		{
			this._inventory_items = value;
		}
	}

	private string character_guid
	{
		get
		{
			if (this.parentCharacterItem == null)
			{
				return "parent character item is null.";
			}
			if (this.parentCharacterItem.ItemInfo == null)
			{
				return "there is no iteminfo";
			}
			return this.parentCharacterItem.ItemInfo.character_guid;
		}
	}

	/// <summary>
	/// Returns true when the filtered owned list differs from the previous one in count or in uid
	/// order; the first call always returns true because there is no previous list.
	/// </summary>
	private bool RefreshInventoryItem()
	{
		List<InventoryItem> previousInventoryItems = this.inventory_items;
		this.inventory_items = Starter.API.Inventory.inventory.items.FindAll((InventoryItem r) =>
		{
			if (this.parentCharacterItem != null)
			{
				string character_guid = this.character_guid;
				if (character_guid != r.iteminfo.character_guid)
				{
					return false;
				}
			}
			// itemType works as a bit mask: zero turns the type filter off, and otherwise an item
			// passes when it shares any bit with it.
			if (this.itemType != 0)
			{
				if ((r.iteminfo.type & this.itemType) == 0)
				{
					return false;
				}
			}
			return string.IsNullOrEmpty(this.slottype) || r.iteminfo.equipSlot == this.slottype;
		});
		// An entry is removed when Find, which scans from the front, returns a different entry
		// with the same item_guid, so each item_guid keeps only its first entry.
		if (this.listType == GUI_CostumeList.ListType.SelectBuyCostume)
		{
			this.inventory_items.RemoveAll(delegate(InventoryItem r)
			{
				InventoryItem inventoryItem = this.inventory_items.Find((InventoryItem q) => q.item_guid == r.item_guid);
				return inventoryItem != null && inventoryItem != r;
			});
		}
		if (previousInventoryItems == null || this.inventory_items.Count != previousInventoryItems.Count)
		{
			return true;
		}
		for (int i = 0; i < this.inventory_items.Count; i++)
		{
			if (this.inventory_items[i].uid != previousInventoryItems[i].uid)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Must run after RefreshInventoryItem because it drops any item info already present in
	/// inventory_items. The full list never shows catalogue entries, so for it this reports no
	/// change.
	/// </summary>
	private bool RefreshItemList()
	{
		if (this.listType == GUI_CostumeList.ListType.CostumeFullList)
		{
			this.items = new List<ItemInfo>();
			return false;
		}
		List<ItemInfo> previousItems = this.items;
		this.items = ItemManager.instance.Iteminfos.FindAll((ItemInfo r) =>
		{
			if (this.itemType != 0 && (r.type & this.itemType) == 0)
			{
				return false;
			}
			if (!string.IsNullOrEmpty(this.slottype) && r.equipSlot != this.slottype)
			{
				return false;
			}
			if (!r.IsManufactureType())
			{
				return false;
			}
			if (this.inventory_items.Find((InventoryItem invenItem) => invenItem.iteminfo.guid == r.guid) != null)
			{
				return false;
			}
			if (this.parentCharacterItem != null)
			{
				if (this.parentCharacterItem.ItemInfo == null)
				{
					return false;
				}
				string character_guid = this.character_guid;
				if (character_guid != r.character_guid)
				{
					return false;
				}
			}
			return true;
		});
		// Compares by guid and order, the same way the owned list is compared by uid.
		if (previousItems == null || this.items.Count != previousItems.Count)
		{
			return true;
		}
		for (int i = 0; i < this.items.Count; i++)
		{
			if (this.items[i].guid != previousItems[i].guid)
			{
				return true;
			}
		}
		return false;
	}

	private void Inventory_Changed()
	{
		if (Starter.API.Inventory.inventory == null)
		{
			return;
		}
		if (Starter.API.Inventory.inventory.items == null)
		{
			return;
		}
		this.RefreshUI();
	}

	private void OnEnable()
	{
		if (GameManager.instance == null)
		{
			return;
		}
		if (this.parentCharacterItem != null)
		{
			this.parentCharacterItem.OnChanged += this.ParentItem_OnChanged;
		}
		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.Changed += this.Inventory_Changed;
			GameManager.OnChangeItemBySelectedItem += this.Inventory_Changed;
		}
		// When the parent has no ItemInfo yet, the first build waits for ParentItem_OnChanged.
		if (this.parentCharacterItem == null || this.parentCharacterItem.ItemInfo != null)
		{
			this.RefreshUI();
		}
	}

	private void ParentItem_OnChanged(GUIData_Item obj)
	{
		this.RefreshUI();
	}

	private void RefreshUI()
	{
		bool inventoryChanged = this.RefreshInventoryItem();
		bool itemsChanged = this.RefreshItemList();
		// When nothing changed, the rows, the default markers and slotCount stay as they were.
		if (!inventoryChanged && !itemsChanged)
		{
			return;
		}
		if (this.listType == GUI_CostumeList.ListType.CostumeFullList)
		{
			// Example: with costumeCount 20 and a use count of 5, slotCount becomes 15.
			int cosutmeSlotUseCount = CommonUtil.GetCosutmeSlotUseCount(this.inventory_items, null);
			this.slotCount = InventorySlotCountData.instance.costumeCount - cosutmeSlotUseCount;
		}
		this.defaultCostume.Clear();
		this.SetListCount(this.items.Count + this.inventory_items.Count + this.slotCount);
	}

	private void OnDisable()
	{
		if (this.parentCharacterItem != null)
		{
			this.parentCharacterItem.OnChanged -= this.ParentItem_OnChanged;
		}
		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.Changed -= this.Inventory_Changed;
			GameManager.OnChangeItemBySelectedItem -= this.Inventory_Changed;
		}
	}

	public override void InitList(GameObject gui, int index)
	{
		GUIData_Item componentInChildren = gui.GetComponentInChildren<GUIData_Item>(true);
		GUI_Costume gui_Costume = gui.GetComponentInChildren<GUI_Costume>(true);
		// Example: with 5 owned entries, no catalogue items and slotCount 15, rows 0-4 are owned,
		// row 5 is the Add slot, rows 6-19 are Empty and row 20 and up are hidden.
		if (index < this.inventory_items.Count)
		{
			gui.gameObject.SetActive(true);
			componentInChildren.SetInventoryItem(this.inventory_items[index], false);
			if (gui_Costume != null)
			{
				bool isDefault = false;
				if (!this.defaultCostume.TryGetValue(this.inventory_items[index].item_guid, out isDefault))
				{
					this.defaultCostume.Add(this.inventory_items[index].item_guid, false);
					isDefault = true;
				}
				gui_Costume.SetDefaultCostume(isDefault);
				gui_Costume.SetSlotType(GUI_Costume.CostumeSlot.Exist);
				gui_Costume.SetEditMode(this.editMode);
			}
		}
		else
		{
			// In edit mode only owned entries stay visible.
			if (this.editMode)
			{
				gui.gameObject.SetActive(false);
				return;
			}
			index -= this.inventory_items.Count;
			if (index < this.items.Count)
			{
				gui.gameObject.SetActive(true);
				componentInChildren.SetItemInfo(this.items[index], true, false);
			}
			else
			{
				componentInChildren.ResetInventoryItem();
				if (this.listType != GUI_CostumeList.ListType.CostumeFullList)
				{
					gui.gameObject.SetActive(false);
				}
				else if (index >= this.slotCount)
				{
					gui.gameObject.SetActive(false);
				}
				else
				{
					gui.gameObject.SetActive(true);
					if (gui_Costume != null)
					{
						gui_Costume.SetDefaultCostume(false);
						// The first placeholder after the catalogue entries becomes the Add slot,
						// and the rest become Empty.
						if (index == this.items.Count)
						{
							gui_Costume.SetSlotType(GUI_Costume.CostumeSlot.Add);
						}
						else
						{
							gui_Costume.SetSlotType(GUI_Costume.CostumeSlot.Empty);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// The default markers are cleared before SetListCount so the redraw marks them again from
	/// scratch.
	/// </summary>
	public void SetDisableEditMode()
	{
		this.editMode = false;
		this.defaultCostume.Clear();
		this.SetListCount(this.items.Count + this.inventory_items.Count + this.slotCount);
		this.finishEditMode.Invoke();
	}

	public void ToggleEditMode()
	{
		this.editMode = !this.editMode;
		this.defaultCostume.Clear();
		this.SetListCount(this.items.Count + this.inventory_items.Count + this.slotCount);
		if (this.editMode)
		{
			this.startEditMode.Invoke();
		}
		else
		{
			this.finishEditMode.Invoke();
		}
	}
}
