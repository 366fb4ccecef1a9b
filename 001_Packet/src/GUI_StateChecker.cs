/*
 * Shows equip, unequip and management controls for the item selected in a GUIData_Item. While
 * enabled it listens to the selection's OnChanged and to the player's EquipmentUpdated, and each
 * event re-runs RefreshButtons. RefreshButtons checks whether the item is worn by the default
 * character group and whether its slot type appears in slotFilters.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using TMPro;

public class GUI_StateChecker : MonoBehaviour
{
	public GUIData_Item selectedItem;
	public GameObject removeEquipment;
	public GameObject wearEquipment;
	public GameObject management;

	public GameObject hideItemInfo;
	public GameObject ItemInfoDescription;
	public GameObject itemManagement;

	[SlotInfo]
	public List<ItemSlotInfo> slotFilters;

	public TextMeshProUGUI fightingPower;

	InventoryItem targetItem;

	void Start()
	{

	}

	void OnEnable()
	{
		if (selectedItem != null)
		{
			selectedItem.OnChanged += SelectedItem_OnChanged;

			// Runs once immediately, so the buttons match the selection that exists at enable
			// time.
			SelectedItem_OnChanged(selectedItem);
		}

		GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
	}

	void OnDisable()
	{
		// Skips unsubscribing when the save-data singleton no longer exists.
		if(GameSaveData.instance == null) return;

		if (selectedItem != null)
		{
			selectedItem.OnChanged -= SelectedItem_OnChanged;
		}

		GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
	}

	private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
	{
		RefreshButtons();
	}

	private void SelectedItem_OnChanged(GUIData_Item obj)
	{
		targetItem = obj.inventory_item;

		RefreshButtons();
	}

	void RefreshButtons()
	{
		bool isToggle = true;

		// With no item selected, the controls keep their previous state.
		if (targetItem == null)
		{
			return;
		}

		bool isWearing = false;
		// Items without slot info count as not worn, so only the wear control shows.
		if(targetItem.iteminfo.EquipSlotInfo != null)
			isWearing = GameManager.instance.IsEquipByInvenUID(targetItem.uid, targetItem.iteminfo.EquipSlotInfo.position, CharacterGroup.Default);
		
		if(wearEquipment != null)
			wearEquipment.SetActive(!isWearing);

		if(removeEquipment != null)
			removeEquipment.SetActive(isWearing == isToggle);

		management.SetActive(true);
		hideItemInfo.SetActive(true);

		// An item whose slot type appears in slotFilters hides management and item info. An empty
		// filter list or an item without slot info keeps both shown.
		if (slotFilters.Count > 0 && targetItem.iteminfo.EquipSlotInfo != null)
		{
			var find = slotFilters.Find(slot => slot.type == targetItem.iteminfo.EquipSlotInfo.type);
			management.SetActive(find == null);
			hideItemInfo.SetActive(find == null);
		}
	}
}
