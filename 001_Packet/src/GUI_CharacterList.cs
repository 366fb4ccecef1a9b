/*
 * Lists character items in a fixed array of slot objects, each with an owned view at child 0 and a
 * not-owned view at child 1. On enable it takes every catalogue item whose type matches
 * typeFilter, sorts the items, and fills slot i from item i. A slot shows the inventory entry when
 * the player owns the item and the catalogue entry otherwise, and slots beyond the item count are
 * hidden. selectIndex marks which slot draws as selected; SelectItem(int) changes it and redraws.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class GUI_CharacterList : MonoBehaviour {
	public GameObject[] guiElements;
	int selectIndex = 0;

	private List<ItemInfo> _items;
	private List<ItemInfo> items
	{
		get { return _items; }
		set { _items = value; }
	}

	private List<InventoryItem> _inventory_items;
	private List<InventoryItem> inventory_items
	{
		get { return _inventory_items; }
		set { _inventory_items = value; }
	}


	/// <summary>
	/// All bits set by default, so every type passes the bitwise AND filters.
	/// </summary>
	[EnumFlags] public ItemInfo.ItemType typeFilter = (ItemInfo.ItemType)(~0);

	void Start()
	{
		// Both subscriptions are made only if the inventory exists at Start; OnDestroy removes
		// them under the same check.
		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.Changed += Inventory_Changed;
			GameManager.OnChangeItemBySelectedItem += Inventory_Changed;
		}
		
	}
		

	void OnDestroy()
	{
		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
			GameManager.OnChangeItemBySelectedItem -= Inventory_Changed;
		}
	}

	void Inventory_Changed ()
	{
		if (Starter.API.Inventory.inventory == null || Starter.API.Inventory.inventory.items == null)
			return;

		// Only refreshes inventory_items; items and the slots are not rebuilt here.
		inventory_items = Starter.API.Inventory.inventory.items.FindAll(r => { return (typeFilter & r.iteminfo.type) != 0; });
	}

	void OnEnable()
	{
		if (ItemManager.instance == null)
			return;
		// Reads the catalogue rather than the inventory, so unowned characters are listed too.
		items = ItemManager.instance.Iteminfos.FindAll(r => { return (r.type & typeFilter) != 0; });
		selectIndex = 0;
		SortInit();
		RefershList();
		// Indexing slot selectIndex (0 here) requires guiElements to have at least one element.
		SelectItem(guiElements[selectIndex], selectIndex);
	}
	public void RefershList() 
	{
		for(int i = 0; i < guiElements.Length; i++)
		{
			InitList(guiElements[i], i);
		}
	}

	void SelectItem(GameObject gui, int index) {
		if(gui == null)
			return;
		// Owned items select through child 0 and others through child 1, both with the key
		// "CharacterInfo"; indexes past the item count do nothing.
		if(index < items.Count)
		{
			Transform ownItem = gui.transform.GetChild(0);
			Transform notOwnItem = gui.transform.GetChild(1);
			
			InventoryItem inventoryItem = Starter.API.Inventory.inventory.GetByItemGuid(items[index].guid);
			if(inventoryItem == null)
			{
				GUIData_Item guiItemNotOwn = notOwnItem.GetComponentInChildren<GUIData_Item>(true);
				guiItemNotOwn.Select("CharacterInfo");
			}
			else
			{
				GUIData_Item guiItemOwn = ownItem.GetComponentInChildren<GUIData_Item>(true);
				guiItemOwn.Select("CharacterInfo");
			}
		}
	}

	void InitList(GameObject gui, int index)
	{
		if(gui == null)
			return;
		if(index < items.Count)
		{
			Transform ownItem = gui.transform.GetChild(0);
			Transform notOwnItem = gui.transform.GetChild(1);

			InventoryItem inventoryItem = Starter.API.Inventory.inventory.GetByItemGuid(items[index].guid);
			if(inventoryItem == null)
			{
				ownItem.gameObject.SetActive(false);
				notOwnItem.gameObject.SetActive(true);
				GUIData_Item guiItemNotOwn = notOwnItem.GetComponentInChildren<GUIData_Item>(true);
				guiItemNotOwn.SetItemInfo(items[index], true, false);
				// The highlight is recomputed from selectIndex on each refresh, so only that slot
				// is marked.
				guiItemNotOwn.Selected = index == selectIndex;
				gui.gameObject.SetActive(true);
			}
			else
			{
				ownItem.gameObject.SetActive(true);
				notOwnItem.gameObject.SetActive(false);

				GUIData_Item guiItemOwn = ownItem.GetComponentInChildren<GUIData_Item>(true);
				guiItemOwn.SetInventoryItem(inventoryItem, false);
				guiItemOwn.Selected = index == selectIndex;
				gui.gameObject.SetActive(true);
			}
		}
		else
		{
			gui.gameObject.SetActive(false);
		}
	}
	public void SelectItem(int index_)
	{
		selectIndex = index_;
		RefershList();
	}
	
	/// <summary>
	/// Maps a character guid to a slot through its index in the sorted items, returning the slot's
	/// "Enable" child when active, else its "Disable" child, or null if no item matches.
	/// </summary>
	public GameObject GetCharacterButton(string char_guid)
	{
		int index = items.FindIndex(r => r.character_guid == char_guid);
		if (index < 0 || index >= items.Count)
			return null;

		GameObject obj = guiElements[index];
		GameObject enable = obj.transform.Find("Enable").gameObject;
		if (enable.activeSelf) {
			return enable;
		}
		GameObject disable = obj.transform.Find ("Disable").gameObject;
		return disable;
	}



	/// <summary>
	/// Returns how many units of the next grade's material the player holds: current grade (0 if
	/// unowned) plus one picks the level info, e.g. grade 2 looks up grade 3, and its first
	/// Material-type price names the material. Any missing step gives 0.
	/// </summary>
	private int GetMaterialCount(ItemInfo itemInfo_)
	{
		if (itemInfo_ == null)
			return 0;

		InventoryItem inventoryItem = Starter.API.Inventory.inventory.GetByItemGuid(itemInfo_.guid);
		int currentGrade = inventoryItem != null ? inventoryItem.Grade : 0;
		ItemLevelInfo itemLevelInfo = itemInfo_.GetGradeInfo(currentGrade + 1);
		if (itemLevelInfo == null)
			return 0;

		Price price = itemLevelInfo.prices.Find(r => r.iteminfo.type == ItemInfo.ItemType.Material);
		if (price == null)
			return 0;

		InventoryItem materialItem = Starter.API.Inventory.inventory.GetByItemGuid(price.item_guid);
		if (materialItem == null)
			return 0;

		return materialItem.Count;
	}

	public void SortInit()
	{
		// With a character present the main character item sorts first; otherwise higher grade
		// comes first, unowned counting as grade 0, and ties go to the larger material count, else
		// equal.
		items.Sort(delegate (ItemInfo lhs, ItemInfo rhs) 
		{
			InventoryItem inventory_item_l = Starter.API.Inventory.inventory.GetByItemGuid(lhs.guid);
			InventoryItem inventory_item_r = Starter.API.Inventory.inventory.GetByItemGuid(rhs.guid);

			int grade_l = 0;
			int grade_r = 0;

			if(inventory_item_l != null)
				grade_l = inventory_item_l.Grade;

			if(inventory_item_r != null)
				grade_r = inventory_item_r.Grade;


			if(GameManager.character != null)
			{
				// The same inventory item on both sides compares equal before the main-character
				// checks.
				if (inventory_item_l != null && inventory_item_r != null && inventory_item_l == inventory_item_r)
					return 0;

				if(inventory_item_l != null && Starter.API.Game.MainCharacterItem == inventory_item_l)
					return -1;

				if(inventory_item_r != null && Starter.API.Game.MainCharacterItem == inventory_item_r)
					return 1;
			}
			if(grade_l == grade_r)
			{
				int materialCntL = GetMaterialCount(lhs);
				int materialCntR = GetMaterialCount(rhs);

				if (materialCntL != materialCntR) {
					return materialCntL > materialCntR ? -1 : 1;
				}

				return 0;
			}
	
			return grade_l > grade_r ? -1 : 1;
		});

		RefershList();
	}
	/// <summary>
	/// Same ordering as SortInit without the main-character rule.
	/// </summary>
	public void SortGrade()
	{
		items.Sort(delegate (ItemInfo lhs, ItemInfo rhs) 
		{
			InventoryItem inventory_item_l = Starter.API.Inventory.inventory.GetByItemGuid(lhs.guid);
			InventoryItem inventory_item_r = Starter.API.Inventory.inventory.GetByItemGuid(rhs.guid);

			int grade_l = 0;
			int grade_r = 0;

			if(inventory_item_l != null)
				grade_l = inventory_item_l.Grade;

			if(inventory_item_r != null)
				grade_r = inventory_item_r.Grade;

			if(grade_l == grade_r)
			{
				int materialCntL = GetMaterialCount(lhs);
				int materialCntR = GetMaterialCount(rhs);

				if (materialCntL != materialCntR) {
					return materialCntL > materialCntR ? -1 : 1;
				}

				return 0;
			}
			return grade_l > grade_r ? -1 : 1;
		});

		RefershList();
	}
}
