/*
 * Lets the player assign characters to the "character" equipment slots before committing. OnEnable
 * copies the account's character-slot equipment into a local working list. It also loads the
 * character infos of the first Group item info, and assigning them sorts the list and sizes it.
 * Equip, OnEquip and OnRemove change only that working copy and the slot widgets. OnExit compares
 * the copy with the account's equipment and sends equip or unequip requests for each slot that
 * differs.
 */
using Starter;
using UnityEngine;
using UnityEngine.UI;
using Starter.API;
using Packet;
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Starter.Servers;
using TMPro;
using DoozyUI;
using I2.Loc;
using System.Linq;

public class GUI_GroupManagement : GUI_List
{
	public List<GUIData_Item> equipCharacter;

	/// <summary>
	/// Working copy of the character slots. It is edited locally and only sent to the server in
	/// OnExit.
	/// </summary>
	List<Equipment> Equipments = new List<Equipment>();

	List<ItemInfo> _items;
	/// <summary>
	/// The setter sorts the new list before setting the count, so list elements are built in sorted
	/// order.
	/// </summary>
	List<ItemInfo> items
	{
		get { return _items; }
		set
		{
			_items = value;
			RefreshSort();
			SetListCount(_items.Count);
		}
	}

	List<InventoryItem> _inventory_items;
	List<InventoryItem> inventory_items
	{
		get { return _inventory_items; }
		set
		{
			_inventory_items = value;
			RefreshSort();
			SetListCount(_inventory_items.Count);
		}
	}

	private void OnEnable()
	{
		if (GameManager.accountEquipment == null)
		{
			return;
		}

		if (CommonUtil.IsEmpty(GameManager.accountEquipment.Equipments))
		{
			return;
		}

		// Only entries whose slotType is "character" are copied. Each copy is a new Equipment, so
		// local edits leave the account's list untouched.
		Equipments.Clear();
		GameManager.accountEquipment.Equipments.ForEach(item =>
		{
			if (item.slotType == "character")
			{
				Equipment equip = new Equipment(GameManager.accountEquipment);
				equip.slotType = item.slotType;
				equip.slotname = item.slotname;
				equip.inventory_item_uid = item.inventory_item_uid;
				Equipments.Add(equip);
			}
		});

		// Takes the first item info of type Group and lists its group character infos.
		ItemInfo baseGroupInfo = ItemManager.instance.Iteminfos.Find(r => r.type == ItemInfo.ItemType.Group);
		List<ItemInfo> itemInfos = new List<ItemInfo>();
		itemInfos.InsertRange(0, baseGroupInfo.groupCharacterInfos);
		items = itemInfos;
	}
	private void OnDisable()
	{
		Equipments.Clear();
	}

	public void OnExit()
	{
		// Exit is refused with an error unless the "main" slot exists and holds an item.
		Equipment main = Equipments.Find(r => r.slotname == "main");
		if (main == null || main.item == null)
		{
			GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("Error_EmptyMainCharacter")));
			return;
		}

		bool isChanged = false;
		foreach (Equipment equimpment in Equipments)
		{
			// A slot counts as unchanged when the account already has the same slot name with the
			// same inventory uid. Otherwise an empty entry sends Req_Unequip and a filled one
			// sends Req_Equip.
			Equipment current = GameManager.accountEquipment.Equipments.Find(r => r.slotname == equimpment.slotname && r.inventory_item_uid == equimpment.inventory_item_uid);
			if (current != null)
			{
				continue;
			}

			if (equimpment.item == null)
			{
				GameServer.Proxy.Req_Unequip(HostID.HostID_Server, RmiContext.ReliableSend, equimpment.slotname, CharacterGroup.Default);
			}
			else
			{
				GameServer.Proxy.Req_Equip(HostID.HostID_Server, RmiContext.ReliableSend, equimpment.inventory_item_uid, equimpment.slotname, 0);
			}
			isChanged = true;
		}
	}

	public override void InitList(GameObject gui, int index)
	{
		GUIData_Item script = gui.GetComponentInChildren<GUIData_Item>(true);
		// Characters the player does not own are shown from their item info. Owned ones are shown
		// from the inventory item.
		if (index < items.Count)
		{
			InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(items[index].guid);
			if(item == null)
			{
				script.SetItemInfo(items[index], true, false);
				script.gameObject.SetActive(true);
			}
			else
			{
				script.SetInventoryItem(item, false);
				script.gameObject.SetActive(true);
			}
			script.setLeaderAndStriker(Equipments);
		}
		else
		{
			script.gameObject.SetActive(false);
		}
	}

	public void RefreshSort()
	{
		// Orders the list in three steps. The main character comes first, then higher grade first,
		// with an unowned entry counted as grade 0. Ties are broken by the larger count of the
		// next-grade material. For example, grades 3 and 1 put the grade-3 entry first.
		items.Sort((lhs, rhs) =>
		{
			InventoryItem l = Starter.API.Inventory.inventory.GetByItemGuid(lhs.guid);
			InventoryItem r = Starter.API.Inventory.inventory.GetByItemGuid(rhs.guid);

			int li = 0;
			int ri = 0;

			if (l != null)
				li = l.Grade;

			if (r != null)
				ri = r.Grade;

			// The main-character rule applies only when GameManager.character is set.
			if ( GameManager.character != null )
			{
				if (l != null  && r != null && l == r)
				{
					return 0;
				}
				if ( l != null && Starter.API.Game.MainCharacterItem == l )
				{
					return -1;
				}
				if (r != null && Starter.API.Game.MainCharacterItem == r)
				{
					return 1;
				}
			}

			if (li == ri)
			{
				int l_materialCount = GetMaterialCount(lhs);
				int r_materialCount = GetMaterialCount(rhs);
				if (l_materialCount != r_materialCount)
				{
					return l_materialCount > r_materialCount ? -1 : 1;
				}
				else
				{
					return 0;
				}
			}
			else
			{
				return li > ri ? -1 : 1;
			}
			
		});
	}

	int GetMaterialCount(ItemInfo itemInfo_)
	{
		if (itemInfo_ == null)
		{
			return 0;
		}

		InventoryItem current = Starter.API.Inventory.inventory.GetByItemGuid(itemInfo_.guid);
		int currentGrade = current != null ? current.Grade : 0;
		// Looks at the grade info one above the current grade, so an unowned character (grade 0)
		// uses grade 1.
		ItemLevelInfo gradeInfo = itemInfo_.GetGradeInfo(currentGrade + 1);
		if (gradeInfo == null)
		{
			return 0;

		}
		// Only the first price whose item is a Material counts. The result is how many of that
		// material the inventory holds, or 0 when any step finds nothing.
		Price price = gradeInfo.prices.Find(r => r.iteminfo.type == ItemInfo.ItemType.Material);
		if (price == null)
		{
			return 0;

		}

		InventoryItem item =Starter.API.Inventory.inventory. GetByItemGuid(price.item_guid);
		if (item == null)
		{
			return 0;
		}

		return item.Count;
	}

	public void OnEquip(int index_)
	{
		InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(items[index_].guid);
		if (item == null)
		{
				return;
		}
		Equipment existingEquipment = Equipments.Find(r => r.inventory_item_uid == item.uid);
		if (existingEquipment != null)
		{
				return;
		}

		// The item goes into the first character slot that has no entry or whose uid is 0.
		List<ItemSlotInfo> equipSlots = ItemManager.instance.equipSlotTypes.FindAll(s => s.type == "character");

		foreach (ItemSlotInfo slot in equipSlots)
		{
			// After the item is placed, this check matches on every later slot, so it fills at
			// most one slot.
			Equipment existItem = Equipments.Find(r => r.inventory_item_uid == item.uid);
			if (existItem != null)
			{
				continue;
			}

			var scriptSlot = equipCharacter.Find(r => r.slotInfo.name == slot.name);

			Equipment equipment = Equipments.Find(r => r.slotname == slot.name);
			if (equipment == null)
			{
				Equipment temp = new Equipment(GameManager.accountEquipment);
				temp.slotType = slot.type;
				temp.slotname = slot.name;
				temp.inventory_item_uid = item.uid;
				Equipments.Add(temp);
				SetEquipCharacter(slot, item);
			}
			else
			{
				// A uid of 0 marks a slot that OnRemove has emptied.
				if (equipment.inventory_item_uid == 0)
				{
					equipment.inventory_item_uid = item.uid;
					SetEquipCharacter(slot, item);
				}
			}
		}
		RefreshList();
	}

	/// <summary>
	/// Performs the same slot assignment as OnEquip, but takes the inventory item from a widget
	/// instead of a list index.
	/// </summary>
	public void Equip(GUIData_Item item)
	{
		InventoryItem inventoryitem = item.inventory_item;
		if (inventoryitem == null)
		{
				return;
		}

		Equipment existingEquipment = Equipments.Find(r => r.inventory_item_uid == inventoryitem.uid);
		if (existingEquipment != null)
		{
				return;
		}

		List<ItemSlotInfo> equipSlots = ItemManager.instance.equipSlotTypes.FindAll(s => s.type == "character");

		foreach (ItemSlotInfo slot in equipSlots)
		{
			Equipment existItem = Equipments.Find(r => r.inventory_item_uid == inventoryitem.uid);
			if (existItem != null)
			{
				continue;
			}

			var scriptSlot = equipCharacter.Find(r => r.slotInfo.name == slot.name);

			Equipment equipment = Equipments.Find(r => r.slotname == slot.name);
			if (equipment == null)
			{
				Equipment temp = new Equipment(GameManager.accountEquipment);
				temp.slotType = slot.type;
				temp.slotname = slot.name;
				temp.inventory_item_uid = inventoryitem.uid;
				Equipments.Add(temp);
				SetEquipCharacter(slot, inventoryitem);
			}
			else
			{
				if (equipment.inventory_item_uid == 0)
				{
					equipment.inventory_item_uid = inventoryitem.uid;
					SetEquipCharacter(slot, inventoryitem);
				}
			}
		}
		RefreshList();
	}

	void SetEquipCharacter(ItemSlotInfo slotm, InventoryItem inventoryItem)
	{
		GUIData_Item equip = equipCharacter.Find(r => r.slotInfo.name == slotm.name);
		if (equip == null)
		{
			return;
		}

		equip.SetInventoryItem(inventoryItem, false);
		equip.PlayEffet();
	}

	public void OnRemove(string slotName_)
	{
		// Emptying a slot sets its uid to 0 and does not remove the entry. OnExit later sends
		// Req_Unequip for it.
		Equipment slotEquipment = Equipments.Find(r => r.slotname == slotName_);
		slotEquipment.inventory_item_uid = 0;

		equipCharacter.ForEach(guiData =>
		{
			if (guiData.slotInfo.name == slotName_)
			{
				guiData.SetInventoryItem(null, false);
				guiData.PlayEffet();
			}
		});
		RefreshList();
	}
	public GameObject GetCharacterButton(string guid)
	{
		int index_ = -1;
		for (int i = 0; i < items.Count; i++)
		{
			if (items[i].guid == guid)
			{
				index_ = i;
				break;
			}
		}
		// Returns null when the guid is not in the list or its index has no list element.
		if (index_ < 0 || index_ >= guiElements.Length)
		{
			return null;
		}
		GameObject gameObject = guiElements[index_];
		if (gameObject == null)
		{
			return null;
		}
		// Returns the first child of the list element, not the element itself.
		var child = gameObject.transform.GetChild(0);
		if (child == null)
		{
			return null;
		}
		return child.gameObject;
	}
}
