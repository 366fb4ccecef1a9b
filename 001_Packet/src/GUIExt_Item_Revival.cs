/*
 * Reflects whether the character behind an inventory item is alive, and sends revive requests for
 * it or for every dead equipped character. Item changes and GameManager revive events both pass
 * through GameManager_OnRevive, which fires living or die based on the character's current health.
 * OnRevival and OnRevivalCharacterAll fill charateruids and then call
 * SendPacketAfterCheckingPrice, which checks the revival item stock before contacting the server.
 */
using Nettention.Proud;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

internal class GUIExt_Item_Revival : MonoBehaviour
{
	public GUIData_Item itemdata;

	public UnityEvent die;

	public UnityEvent living;

	private List<long> charateruids = new List<long>();

	private InventoryItem inventory_item;

	private void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
		GameManager.OnRevive += GameManager_OnRevive;
	}

	private void OnDestroy()
	{
		charateruids.Clear();
		itemdata.OnChanged -= Itemdata_OnChanged;
		GameManager.OnRevive -= GameManager_OnRevive;
	}

	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		inventory_item = obj.inventory_item;
		GameManager_OnRevive();
	}

	private void GameManager_OnRevive()
	{
		// Nothing fires when there is no item or no saved character for its uid.
		if (inventory_item == null)
		{
			return;
		}
		CharacterSaveData character = GameManager.myPlayerData.GetCharacter(inventory_item.uid);
		if (character != null)
		{
			if (character.CurrentHealth > 0f)
			{
				living.Invoke();
			}
			else
			{
				die.Invoke();
			}
		}
	}

	private void SendPacketAfterCheckingPrice()
	{
		if (CommonUtil.IsEmpty(charateruids))
		{
			return;
		}
		Price revivalItemPrice = RevivalDataManager.instance.revivalItemPrice;
		if (revivalItemPrice != null && !(revivalItemPrice.iteminfo == null))
		{
			int itemAllCountByGuid = Starter.API.Inventory.inventory.GetItemAllCountByGuid(revivalItemPrice.iteminfo.guid);
			// The cost scales with the number of characters: 3 characters at 2 items each need 6
			// held. With fewer, a localized shortage notice is shown instead of the request.
			if (itemAllCountByGuid < charateruids.Count * revivalItemPrice.count)
			{
				Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), string.Format(I2.Loc.ScriptLocalization.Get("Error_InsufficientItem"), revivalItemPrice.iteminfo.Name));
			}
			else
			{
				Starter.Servers.GameServer.Proxy.Req_Revive(HostID.HostID_Server, RmiContext.ReliableSend, charateruids, true);
			}
		}
	}

	public void OnRevival()
	{
		charateruids.Clear();
		if (inventory_item != null)
		{
			charateruids.Add(inventory_item.uid);
			SendPacketAfterCheckingPrice();
		}
	}

	public void OnRevivalCharacterAll()
	{
		charateruids.Clear();
		// Only equipment in slots whose type contains "character" is considered, and of that only
		// characters with a save record and health at or below zero are queued.
		List<Equipment> list = GameManager.accountEquipment.Equipments.FindAll((Equipment r) => r.slotType.Contains("character"));
		foreach (Equipment item in list)
		{
			if (item != null)
			{
				if (item.item != null)
				{
					CharacterSaveData character = GameManager.myPlayerData.GetCharacter(item.item.uid);
					if (character == null)
					{
						continue;
					}
					if (character.CurrentHealth > 0f)
					{
						continue;
					}
					charateruids.Add(item.item.uid);
				}
			}
		}
		SendPacketAfterCheckingPrice();
	}
}
