/*
 * Shows whether one listed inventory item is currently chosen as a material in a
 * GUI_ItemContainer. The item comes from itemdata, read once in Awake and again on each OnChanged.
 * The container's add, remove and empty events, subscribed while enabled, trigger the same
 * UpdateUI, which, when a container is set, fires exactly one of selected, unselected or
 * canNotSelect.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUI_ItemContainer_Event : MonoBehaviour
{
	public GUIData_Item levelUpTargetItemdData;
	public GUIData_Item itemdata;
	public GUI_ItemContainer materials;
	private InventoryItem targetitem;

	public UnityEvent selected;
	public UnityEvent unselected;
	public UnityEvent canNotSelect;

	private void Awake()
	{
		if (itemdata == null)
			itemdata = GetComponent<GUIData_Item>();

		this.itemdata.OnChanged += Itemdata_OnChanged;
		this.Itemdata_OnChanged(this.itemdata);
	}

    private void OnDestroy()
    {
		this.itemdata.OnChanged -= Itemdata_OnChanged;
	}

    private void OnEnable()
	{
		if (this.materials != null)
		{
			this.materials.InventoryItemAdded += Materials_InventoryItemAdded;
			this.materials.Removed += Materials_Removed;
			this.materials.SlotEmpty += Materials_SlotEmpty;
		}

		this.UpdateUI();
	}

	private void OnDisable()
	{
		if (this.materials != null)
		{
			this.materials.InventoryItemAdded -= Materials_InventoryItemAdded;
			this.materials.Removed -= Materials_Removed;
			this.materials.SlotEmpty -= Materials_SlotEmpty;
		}
	}

	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		this.targetitem = obj.inventory_item;
		this.UpdateUI();
	}

	private void Materials_SlotEmpty()
	{
		this.UpdateUI();
	}

	private void Materials_InventoryItemAdded(InventoryItem obj)
	{
		this.UpdateUI();
	}

	private void Materials_Removed()
	{
		this.UpdateUI();
	}

	/// <summary>
	/// Precedence: no target item gives unselected; a target with the same uid as the level-up
	/// target gives canNotSelect, so the item being upgraded is not shown as a material; a match in
	/// any container slot gives selected; otherwise unselected.
	/// </summary>
	private void UpdateUI()
	{
		if (this.materials == null)
		{
			return;
		}

		if (this.targetitem == null)
		{
			this.unselected.Invoke();
			return;
		}

		if (this.levelUpTargetItemdData != null && this.levelUpTargetItemdData.inventory_item != null)
		{
			if (this.levelUpTargetItemdData.inventory_item.uid == this.targetitem.uid)
			{
				this.canNotSelect.Invoke();
				return;
			}
		}
		
		List<GUIData_Item> items = this.materials.gui_items.FindAll(r => r.inventory_item != null && r.inventory_item.uid == this.targetitem.uid);
		if (CommonUtil.IsEmpty(items) == false)
		{
			this.selected.Invoke();
			return;
		}

		this.unselected.Invoke();
    }

	/// <summary>
	/// Clears only the first container slot holding the target uid; if duplicates were allowed,
	/// later copies stay.
	/// </summary>
	public void RemoveMaterial()
	{
		if (this.targetitem == null)
		{
			return;
		}

		if (this.materials == null)
		{
			return;
		}

		GUIData_Item itemdata = this.materials.gui_items.Find(r => r.inventoryItemUid == this.targetitem.uid);
		if (itemdata == null)
		{
			return;
		}

		itemdata.ResetInventoryItem();
	}
}
