/*
 * Raises activeEvent when the inventory holds an item that could fill an empty account equipment
 * slot listed in slotInfos, and deactiveEvent otherwise. The scan runs on enable, and without
 * checkOnlyAdditionalIitems it reruns on item adds for a listed slot type, on equip changes and on
 * loading sceneName. With that flag set, the later events skip the scan: a matching item add fires
 * activeEvent and loading sceneName fires deactiveEvent.
 */
using System.Collections.Generic;
using UnityEngine;
using Starter.UI;
using UnityEngine.SceneManagement;
using Starter.API;
using UnityEngine.Events;

public class GUI_NewItemNotify : MonoBehaviour
{
	[SlotInfo]
	public List<ItemSlotInfo> slotInfos;
	public string sceneName;
	public string saveKay;
	public UnityEvent activeEvent;
	public UnityEvent deactiveEvent;

	bool bUpgrade = false;

	/// <summary>
	/// When true, equipment events are not subscribed, and after the first scan the notice follows
	/// item adds and scene loads alone.
	/// </summary>
	public bool checkOnlyAdditionalIitems = false;

	#region MonoBehaviour
	void OnEnable()
	{
		UpdateUI();

		// Subscriptions mirror OnDisable. A source that is null at enable time is not subscribed,
		// and it is not unsubscribed later if it is still null.
		if (Starter.API.Inventory.inventory != null)
			Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;

		if(!checkOnlyAdditionalIitems)
		{
			if (GameManager.accountEquipment != null)
			{
				GameManager.accountEquipment.OnEquiped += GameManager_EquipmentContainer;
				GameManager.accountEquipment.OnUnequiped += GameManager_EquipmentContainer;
			}

			if (GameManager.equipment != null)
			{
				GameManager.equipment.OnEquiped += GameManager_EquipmentContainer;
				GameManager.equipment.OnUnequiped += GameManager_EquipmentContainer;
			}
		}

        SceneManager.sceneLoaded += SceneManager_sceneLoaded;
    }

    void OnDisable()
	{
		if (Starter.API.Inventory.inventory != null)
			Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;

		if (!checkOnlyAdditionalIitems)
		{
			if (GameManager.accountEquipment != null)
			{
				GameManager.accountEquipment.OnEquiped -= GameManager_EquipmentContainer;
				GameManager.accountEquipment.OnUnequiped -= GameManager_EquipmentContainer;
			}

			if (GameManager.equipment != null)
			{
				GameManager.equipment.OnEquiped -= GameManager_EquipmentContainer;
				GameManager.equipment.OnUnequiped -= GameManager_EquipmentContainer;
			}
		}

        SceneManager.sceneLoaded -= SceneManager_sceneLoaded;
    }

	#endregion MonoBehaviour

	void UpdateUI()
    {
		// Reset so that a previous positive result does not carry into this scan.
		bUpgrade = false;

		CheckUpgradeOfAccountEquipment();
		CheckUpgradeOfCharacterEquipment();
	}

	private void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
	{
		// Only items whose equip slot type appears in slotInfos affect the notice.
		ItemSlotInfo slotInfo = slotInfos.Find(r => r.type == invenItem.iteminfo.equipSlot);

		if (slotInfo == null)
			return;

		if (!checkOnlyAdditionalIitems)
		{
			UpdateUI();
		}
        else
        {
			if (activeEvent != null)
				activeEvent.Invoke();
        }
	}

    private void SceneManager_sceneLoaded(Scene scene_, LoadSceneMode mode_)
    {
        if (scene_.name != sceneName)
            return;

		if(!checkOnlyAdditionalIitems)
		{
			UpdateUI();
		}
		else
        {
			if (deactiveEvent != null)
				deactiveEvent.Invoke();
		}
    }

	void GameManager_EquipmentContainer(EquipmentContainer equipmentContainer, InventoryItem inventoryItem, CharacterGroup eCharacterGroup)
	{
		UpdateUI();
	}

	void CheckUpgradeOfAccountEquipment()
	{
		foreach (var slotInfo in slotInfos)
		{
			// A slot counts only when an account slot with the same name and type exists and is
			// empty.
			Equipment accountEquip = GameManager.accountEquipment.Equipments.Find(r => r.slotname == slotInfo.name && r.slotType == slotInfo.type);

			if (accountEquip == null || accountEquip.item != null)
				continue;

			for (int invenItemIndex = 0; invenItemIndex < Inventory.inventory.items.Count; invenItemIndex++)
			{
				InventoryItem invenItem = Inventory.inventory.items[invenItemIndex];

				if (invenItem.iteminfo.equipSlot != slotInfo.type)
					continue;

				// An item qualifies when no account slot already holds it. For example, an empty
				// Weapon slot plus an unequipped weapon in the inventory fires activeEvent.
				if(GameManager.accountEquipment.Equipments.Find(l=>l != null && l.item == invenItem) == null)
				{
					bUpgrade = true;
					break;
				}
			}

			if(bUpgrade)
			{
				if (activeEvent != null)
					activeEvent.Invoke();

				// Returns at the first slot that qualifies, so deactiveEvent runs only when no
				// slot does.
				return;
			}
		}
        if (deactiveEvent != null)
            deactiveEvent.Invoke();
    }

	void CheckUpgradeOfCharacterEquipment()
	{
	}
}
