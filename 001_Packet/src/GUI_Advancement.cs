/*
 * Keeps an advancement panel's selected-item and material slots in step with the inventory and
 * GameManager's selection events. Each slot is keyed by an inventory uid, with 0 meaning empty,
 * and is read again from the inventory after changes. Disabling the panel passes any material to
 * GameManager.RemoveMaterialItem and empties its slot. Enabling it fills the confirmation text
 * from the selected item's grade and equip slot.
 */
using Starter.API;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

public class GUI_Advancement : MonoBehaviour
{
	public GUIData_Item selectedItem;
	public GUIData_Item materialItem;
	public TextMeshProUGUI description;
	
	// Use this for initialization
	void Start () {
    }
	
	void OnEnable()
    {
		GameManager.OnSelectedMaterialItem += GameManager_OnSelectedMaterialItem;
		GameManager.OnRemoveMaterialItem += GameManager_OnRemoveMaterialItem;
        // Inventory listeners are attached only when the inventory exists at enable time.
        // OnDisable makes the same check before detaching them.
        if (Starter.API.Inventory.inventory != null)
        {
			Starter.API.Inventory.inventory.Changed += RefreshMaterialItems;
			GameManager.OnChangeItemBySelectedItem += RefreshMaterialItems;
		}
		RefreshSelectedItems();
	}
	void OnDisable()
	{
		GameManager.OnSelectedMaterialItem -= GameManager_OnSelectedMaterialItem;
		GameManager.OnRemoveMaterialItem -= GameManager_OnRemoveMaterialItem;
        if (Starter.API.Inventory.inventory != null)
        {
			Starter.API.Inventory.inventory.Changed -= RefreshMaterialItems;
			GameManager.OnChangeItemBySelectedItem -= RefreshMaterialItems;
		}
		// Because the material slot is emptied here, reopening the panel starts with no material
		// chosen.
		if (materialItem != null && materialItem.inventory_item != null)
		{
			GameManager.instance.RemoveMaterialItem(materialItem.inventoryItemUid);
			materialItem.SetInventoryItem(null);
			materialItem.gameObject.SetActive(false);
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
	
	private void GameManager_OnSelectedMaterialItem(long inventorytemUID_, bool upgradeInProgress_)
	{
		InventoryItem inventorytem;
		
		// Without a material slot, the picked item fills the selected slot instead.
		if (materialItem == null)
		{
			inventorytem = Starter.API.Inventory.inventory.Get(inventorytemUID_);
			selectedItem.SetInventoryItem(inventorytem);
			selectedItem.gameObject.SetActive(true);
		}
		else
		{
			// The pick is ignored when it is the item being advanced. It is also ignored when the
			// material slot is already filled, either by reference or by a non-zero uid.
			if (selectedItem.inventoryItemUid == inventorytemUID_)
				return;
			if (materialItem.inventory_item != null)
				return;
			if (materialItem.inventoryItemUid != 0)
				return;
				
			inventorytem = Starter.API.Inventory.inventory.Get(inventorytemUID_);
			materialItem.SetInventoryItem(inventorytem);
			materialItem.gameObject.SetActive(true);
		}
		RefreshMaterialItems();
	}
	
	private void GameManager_OnRemoveMaterialItem(long inventorytemUID_)
	{
		if (materialItem == null)
		{
			return;
		}
		if (materialItem.inventoryItemUid == inventorytemUID_)
		{
			materialItem.SetInventoryItem(null);
			materialItem.gameObject.SetActive(false);
		}
	}

	void RefreshMaterialItems ()
	{
        if (materialItem == null || materialItem.inventoryItemUid == 0)
            return;
		
		// Reading the item again by uid picks up inventory changes. If the item is no longer
		// found, the slot is left empty and hidden.
		InventoryItem item = Inventory.inventory.Get(materialItem.inventoryItemUid);
		materialItem.SetInventoryItem(item);
		materialItem.gameObject.SetActive(item != null);
	}

	void RefreshSelectedItems ()
	{
        if (selectedItem.inventoryItemUid == 0)
            return;

        InventoryItem item = Inventory.inventory.Get(selectedItem.inventoryItemUid);
        selectedItem.SetInventoryItem(item);
        selectedItem.gameObject.SetActive(item != null);

		// Grade names come from the material slot's grade component, and the selected item's Grade
		// value indexes them, so Grade 2 picks gradeString[2]. That name fills {0} of the
		// localized message and the localized equip slot fills {1}.
		var gradeData = materialItem.gradeData.GetComponent<GUIData_ItemGrade>();
		if ( gradeData == null )
			return;

		var gradeString = gradeData.gradeString[(int)selectedItem.inventory_item.Grade];
		var curSlotString = I2.Loc.ScriptLocalization.Get(selectedItem.ItemInfo.equipSlot);
		var text = I2.Loc.ScriptLocalization.Get("AdvancementConfirmationMessage");
		text = string.Format(text, gradeString, curSlotString);

		description.text = text;
    }
}
