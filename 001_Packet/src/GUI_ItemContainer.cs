/*
 * Collects child slot components into an item selection container, fills them when item selection
 * events are raised elsewhere, and reports changes to listeners. Slots register through AddElement
 * and unregister through RemoveElement, and the container keeps them sorted by sibling position.
 * When a static select event of GUIData_Item fires, the matching handler filters the item and asks
 * GetSlot for a slot. It then writes the item into that slot's data and raises InventoryItemAdded
 * or ItemInfoAdded. Each fill or removal ends in UpdateUI, which rewrites the count text and
 * invokes the show or hide event.
 */
using Nettention.Proud;
using Packet;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

public class GUI_ItemContainer : MonoBehaviour
{
	/// <summary>
	/// When false, listeners are attached in Awake and detached in OnDestroy, so selections arrive
	/// even while the object is disabled; when true, they follow OnEnable and OnDisable.
	/// </summary>
	[SerializeField] private bool receiveEventWhenEnabled = true;

	/// <summary>
	/// An empty key accepts selections raised with any key; otherwise only selections whose
	/// selectKey equals this value are taken.
	/// </summary>
	public string refreshSelectKey = string.Empty;
	public bool clearWhenEnable = true;

	public List<GUIData_Item> exceptionList = new List<GUIData_Item>();
	public bool exceptEquipedItem = true;
	public bool setSelectItemInfo = false;
	public bool setSelectInventoryItem = false;
	public bool allowDuplicate = false;

	public string textCount_format = "{0} / {1}";
	public TMPro.TextMeshProUGUI textCount;

	public UnityEvent showWhenLessThanMaxCount;
	public UnityEvent hideWhenMoreThanMaxCount;

	private bool ignoreSelectItem = false;

	class ContainerElement
	{
		/// <summary>
		/// Ordering stamp for Circular reuse: among full slots, the smallest value marks the one
		/// filled longest ago.
		/// </summary>
		public int stackvalue;
		public GUIData_Item itemdata;
		public GUI_ItemContainerElement element;
	}

	public enum ContainerType
	{
		Fixed,
		Stack,
		Circular,
	}

	public ContainerType containerType = ContainerType.Fixed;

	private List<ContainerElement> itemslots = new List<ContainerElement>();

	public List<GUIData_Item> gui_items => this.itemslots.ConvertAll(r => r.itemdata);

	/// <summary>
	/// Increments on every registration and every slot fill, so each slot gets a distinct, increasing stackvalue.
	/// </summary>
	private int element_stackvalue = 0;

	public event System.Action<InventoryItem> InventoryItemAdded;

	public event System.Action<ItemInfo> ItemInfoAdded;

	public event System.Action Removed;

	public event System.Action SlotEmpty;


    /// <summary>
    /// Registers a slot once; a null or already registered element is ignored. Sorting by sibling
    /// index after each add keeps slot order equal to hierarchy order, which decides which empty
    /// slot GetSlot takes first. If the element's data already holds an item, the matching added
    /// event fires, with an inventory item taking precedence over item info.
    /// </summary>
    public void AddElement(GUI_ItemContainerElement element)
    {
        if (element == null)
		{
			return;
		}

        if (this.itemslots.Exists(r => r.element == element))
		{
			return;
		}

        this.itemslots.Add(new ContainerElement { stackvalue = ++element_stackvalue, itemdata = element.guidata_item, element = element });

		this.itemslots.Sort((lhs, rhs) =>
		{
			return lhs.element.transform.GetSiblingIndex().CompareTo(rhs.element.transform.GetSiblingIndex());
		});

		if (element.guidata_item.inventory_item != null)
		{
			if (this.InventoryItemAdded != null)
			{
				this.InventoryItemAdded(element.guidata_item.inventory_item);
			}
		}
		else if (element.guidata_item.ItemInfo != null)
		{
			if (this.ItemInfoAdded != null)
			{
				this.ItemInfoAdded(element.guidata_item.ItemInfo);
			}
		}

		this.UpdateUI();
	}

	/// <summary>
	/// FindAll builds a separate list, so removing from itemslots inside its ForEach does not
	/// disturb the loop; each slot's data is reset before removal.
	/// </summary>
	public void RemoveElement(GUI_ItemContainerElement element)
	{
		if (element == null)
		{
			return;
		}

		this.itemslots.FindAll(r => r.element == element).ForEach(r =>
		{
			r.itemdata.ResetInventoryItem();
			this.itemslots.Remove(r);
		});

		this.UpdateUI();
	}

	/// <summary>
	/// Raises Removed whichever element is passed, then SlotEmpty only when no slot still holds an
	/// ItemInfo.
	/// </summary>
	public void Unselect(GUI_ItemContainerElement element)
	{
		if (this.Removed != null)
		{
			this.Removed();
		}

		if (!this.gui_items.Exists(r => r.ItemInfo != null))
		{
			if (this.SlotEmpty != null)
			{
				this.SlotEmpty();
			}
		}

		this.UpdateUI();
	}

	/// <summary>
	/// Counts slots whose data holds an inventory item; true once that count reaches the slot
	/// count, so a container with no slots counts as full (0 &gt;= 0).
	/// </summary>
	public bool CheckMaxCount()
	{
		List<ContainerElement> slots = this.itemslots.FindAll(r => r.itemdata != null && r.itemdata.inventory_item != null);
		return slots.Count >= this.itemslots.Count;
	}

	private void UpdateUI()
	{
		List<ContainerElement> slots = this.itemslots.FindAll(r => r.itemdata != null && r.itemdata.inventory_item != null);

		if (this.textCount != null)
		{
            this.textCount.text = string.Format(this.textCount_format, slots.Count, this.itemslots.Count);
		}

		if (this.CheckMaxCount())
		{
			if (this.hideWhenMoreThanMaxCount != null)
			{
				this.hideWhenMoreThanMaxCount.Invoke();
			}
		}
		else
		{
			if (this.showWhenLessThanMaxCount != null)
			{
				this.showWhenLessThanMaxCount.Invoke();
			}
		}
	}

	private void Awake()
	{
		if (this.receiveEventWhenEnabled == false)
		{
			this.AttachListener();
		}
	}

    private void OnDestroy()
    {
        if (this.receiveEventWhenEnabled == false)
		{
			this.DetachListener();
		}
	}

    private void OnEnable()
	{
		if (this.receiveEventWhenEnabled == true)
		{
			this.AttachListener();
		}

		if (clearWhenEnable == true)
		{
			this.ClearElements();
		}
	}

	/// <summary>
	/// Resets each slot's data and fires its Unselected event, then raises Removed and SlotEmpty
	/// unconditionally; UpdateUI is not called here.
	/// </summary>
	public void ClearElements()
	{
		foreach (ContainerElement elem in this.itemslots)
		{
			elem.itemdata.ResetInventoryItem();
			elem.element.OccurUnselected();
		}

		if (this.Removed != null)
		{
			this.Removed();
		}

		if (this.SlotEmpty != null)
		{
			this.SlotEmpty();
		}
	}

	private void OnDisable()
	{ 
		if (this.receiveEventWhenEnabled == true)
		{
			this.DetachListener();
		}
	}

	/// <summary>
	/// Attach and Detach read the same two flags, so those flags need to stay unchanged while
	/// attached for the same handlers to be removed.
	/// </summary>
	private void AttachListener()
	{
		if (this.setSelectItemInfo == true)
		{
			GUIData_Item.OnSelectItem += GUIData_Item_OnSelectItem;
		}

		if (this.setSelectInventoryItem == true)
		{
			GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
		}
	}

	private void DetachListener()
	{
		if (this.setSelectItemInfo == true)
		{
			GUIData_Item.OnSelectItem -= GUIData_Item_OnSelectItem;
		}

		if (this.setSelectInventoryItem == true)
		{
			GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
		}
	}

	public void SetIgnoreSelectItem(bool ignore) => this.ignoreSelectItem = ignore;

	/// <summary>
	/// Handles an inventory item picked by uid. Checks run in order: ignore flag, select key,
	/// loaded inventory, exception list, equipped items on the player character when
	/// exceptEquipedItem is set, then duplicates; only then is a slot taken.
	/// </summary>
	private void GUIData_Item_OnSelectInventoryItem(long itemuid, string selectKey)
	{
		if (this.ignoreSelectItem == true)
		{
			return;
		}

		if (this.refreshSelectKey != string.Empty && selectKey != this.refreshSelectKey)
		{
			return;
		}

		if (Starter.API.Inventory.inventory == null)
		{
			return;
		}

		List<long> selectedItems = this.exceptionList.FindAll(r => r.inventory_item != null).ConvertAll(r => r.inventoryItemUid);
		if (selectedItems.Contains(itemuid) == true)
		{
			return;
		}

		if (this.exceptEquipedItem == true)
		{
			Character character = GameSaveData.instance.playerData.character;
			if (character != null)
			{
				if (character.equipments.Exists(r => r.inventory_item_uid == itemuid) == true)
				{
					return;
				}
			}
		}

		if (this.allowDuplicate == false && this.itemslots.Exists(r => r.itemdata.inventoryItemUid == itemuid) == true)
		{
			return;
		}

		ContainerElement element = this.GetSlot();
		if (element == null)
		{
			Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), I2.Loc.ScriptLocalization.Get("Error_CanNotMoreSelect"));
			return;
		}

		InventoryItem inventory_item = Starter.API.Inventory.inventory.Get(itemuid);
        element.itemdata.SetInventoryItem(inventory_item);
		element.element.OccurSelected();

		if (this.InventoryItemAdded != null)
		{
			this.InventoryItemAdded(inventory_item);
		}

		this.UpdateUI();
	}

	/// <summary>
	/// Same flow for an item identified by guid, except that the duplicate check runs before the
	/// exception list and the item comes from ItemManager.
	/// </summary>
	private void GUIData_Item_OnSelectItem(string guid, string selectKey)
	{
        if (GameManager.instance == null)
        {
            return;
        }

		if (this.ignoreSelectItem == true)
		{
			return;
		}

		if (this.refreshSelectKey != string.Empty && selectKey != this.refreshSelectKey)
		{
			return;
		}

		if (this.allowDuplicate == false && this.itemslots.Exists(r => r.itemdata.itemGuid == guid) == true)
		{
			return;
		}

		List<string> selectedItems = this.exceptionList.FindAll(r => r.ItemInfo != null).ConvertAll(r => r.itemGuid);
		if (selectedItems.Contains(guid) == true)
		{
			return;
		}

		ContainerElement element = this.GetSlot();
		if (element == null)
		{
			Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), I2.Loc.ScriptLocalization.Get("Error_CanNotMoreSelect"));
			return;
		}

		ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(guid);
		element.itemdata.SetItemInfo(itemInfo, true);
		element.element.OccurSelected();

		if (this.ItemInfoAdded != null)
		{
			this.ItemInfoAdded(itemInfo);
		}

		this.UpdateUI();
	}

	/// <summary>
	/// Returns the first slot whose data has no ItemInfo, in sibling order, and stamps it with a
	/// fresh stackvalue. When none is free, only Circular reuses one: the slot with the lowest
	/// stamp. Example: full slots stamped 1, 2, 3 with the counter at 3; the slot stamped 1 is
	/// taken and restamped 4, so the next call takes the one stamped 2. Fixed and Stack return
	/// null.
	/// </summary>
	private ContainerElement GetSlot()
	{
		ContainerElement emptySlot = this.itemslots.Find(r => r.itemdata.ItemInfo == null);
		if (emptySlot != null)
		{
			emptySlot.stackvalue = ++element_stackvalue;
			return emptySlot;
		}

		if (this.containerType == ContainerType.Circular)
		{
			ContainerElement targetSlot = null;
			foreach (ContainerElement slot in itemslots)
			{
				if (targetSlot == null)
				{
					targetSlot = slot;
					continue;
				}

				if (targetSlot.stackvalue >= slot.stackvalue)
				{
					targetSlot = slot;
					continue;
				}
			}

			if (targetSlot != null)
			{
				targetSlot.stackvalue = ++element_stackvalue;
			}

			return targetSlot;
		}

		return null;
	}
}
