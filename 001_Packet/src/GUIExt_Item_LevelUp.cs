/*
 * Runs a level-up panel for the bound owned item. It compares the item's level-up prices and
 * user-level limit against what the player holds, fills each LevelUpPrice row, and raises
 * availability and max-level events. Item-data changes, inventory changes and enabling all lead to
 * RefreshGUI, while a level change of the item fires LevelUpDone. LevelUp sends the request and
 * keeps the button disabled until packetLock runs its callback.
 */
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUIExt_Item_LevelUp : MonoBehaviour
{
	public GUIData_Item itemdata;
	public GUI_Statistics statistics;

	InventoryItem targetitem;
	[System.Serializable]
	public class LevelUpPrice
	{
		[ItemGuid]
		public string itemguid;
		public bool level;
		public bool grade;
		public bool useTargetItem;

		[Tooltip("{0} is NeedCount, {1} is CurrentCount")]
		public string format = "{1} / {0}";
		public TextMeshProUGUI text;
		public GameObject showObject;
		public UnityEngine.Events.UnityEvent conditionNotSatisfied;
	}
	[Space]
	public List<LevelUpPrice> prices = new List<LevelUpPrice>();

	/// <summary>
	/// Null forces the next refresh to raise LevelUpAvailable or LevelUpUnavailable; after that,
	/// only changes raise them.
	/// </summary>
	bool? levelup_available = null;
	int? last_level = null;
	[Space]
	public UnityEngine.Events.UnityEvent LevelUpAvailable;
	public UnityEngine.Events.UnityEvent LevelUpUnavailable;
	public UnityEngine.Events.UnityEvent LevelIsMax;
	public UnityEngine.Events.UnityEvent LevelIsNotMax;
	public UnityEngine.Events.UnityEvent LevelUpDone;
	
	public Button levelUpButton = null;
	public GUI_ItemContainer guiItemContainer = null;

	SendPacketBlockUntilAck packetLock = new SendPacketBlockUntilAck();

	void Awake()
	{
		if (itemdata == null)
			itemdata = GetComponent<GUIData_Item>();

		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
		if (targetitem != null)
			targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;
	}

	void OnEnable()
	{
		if (Starter.API.Inventory.inventory != null)
			Starter.API.Inventory.inventory.Changed += Inventory_Changed;

		levelup_available = null;
		RefreshGUI();
	}

	void OnDisable()
	{
		if (Starter.API.Inventory.inventory != null)
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
	}


	public void LevelUp()
	{
		if (itemdata.inventory_item == null)
			return;

		// The max-level case shows an error locally without contacting the server.
		if (itemdata.inventory_item.Level >= itemdata.inventory_item.MaxLevel)
		{
			Starter.Servers.ServerBase.ShowErrorMessage(global::Packet.ErrorCode.ItemIsAlreadyMaxLevel, null);
			return;
		}

		// While packetLock is waiting, no second request is sent; the callback below re-enables
		// the button.
		if (packetLock.IsWaiting)
			return;

		if (levelUpButton != null)
			levelUpButton.interactable = false;
		Starter.Servers.GameServer.Proxy.Req_ItemLevelUp(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, itemdata.inventory_item.uid);
		packetLock.WaitAck((RmiID)4015, () =>
		{
			if (levelUpButton != null)
				levelUpButton.interactable = true;
		}
		);
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		if (targetitem != null)
			targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;

		levelup_available = null;
		last_level = null;
		targetitem = obj.inventory_item;

		if (targetitem != null)
			targetitem.OnLevelChangedCallback += Targetitem_OnLevelUpCallback;

		RefreshGUI();
	}

	void Targetitem_OnLevelUpCallback(InventoryItem item, int level)
	{
		LevelUpDone.Invoke();
	}

	void Inventory_Changed()
	{
		// The refresh is skipped when the linked container's CheckMaxCount returns true.
		if (guiItemContainer != null && guiItemContainer.CheckMaxCount())
			return;

		RefreshGUI();
	}

	void RefreshGUI()
	{
		if (targetitem == null)
		{
			LevelUpUnavailable.Invoke();
			LevelIsNotMax.Invoke();
			return;
		}

		// The user level is the parent's owned level, or else the level of the player item that
		// GetEquipItem reports for this item. It stays -1 when neither exists, which fails any
		// positive limit.
		int currentUserLevel = -1;
		if (itemdata.parentItem != null && itemdata.parentItem.inventory_item != null)
		{
			currentUserLevel = itemdata.parentItem.inventory_item.Level;
		}
		else //Use player level
		{
			long equipid = GameSaveData.instance.playerData.GetEquipItem(targetitem);
			var playerItem = GameSaveData.instance.playerData.inventory.Get(equipid);
			if (playerItem != null)
			{
				currentUserLevel = playerItem.Level;
			}
		}
		

		if (statistics != null)
		{
			// Statistics compare the current level with the next one.
			statistics.SetInventoryItemCompareLevel(targetitem, targetitem.Level, targetitem.Level + 1);
		}

		var targetPrice = targetitem.levelup_prices;
		int limitLevel = targetitem.levelup_limitLevel;

		foreach (var p in prices)
		{
			if (p.text == null)
				continue;
			
			if (p.level)
			{
				// Example: limitLevel 20, user level 15 and format "{1} / {0}" give "15 / 20" and
				// a shown row; at 20 or above the row is hidden. Here conditionNotSatisfied fires
				// only when showObject is set.
				if (currentUserLevel >= limitLevel)
				{
					if (p.showObject != null)
						p.showObject.SetActive(false);
				}
				else
				{
					string format = I2.Loc.ScriptLocalization.Get(p.format);
					if (string.IsNullOrEmpty(format))
						Debug.LogError("levelup format string is null or empty.");

					p.text.text = string.Format(format == null ? string.Empty : format, limitLevel, currentUserLevel);

					if (p.showObject != null)
					{
						p.showObject.SetActive(true);

						if (p.conditionNotSatisfied != null)
							p.conditionNotSatisfied.Invoke();
					}
				}

				continue;
			}

			// Cost rows use the target item's own guid or itemguid; a guid missing from
			// levelup_prices shows "invalid" and hides the row.
			string guid = p.useTargetItem ? targetitem.item_guid : p.itemguid;
			var priceItem = targetPrice.Find(r => r.item_guid == guid);
			if (priceItem == null)
			{
				p.text.text = "invalid";
				if (p.showObject != null)
					p.showObject.SetActive(false);
				continue;
			}

			int itemCount = GameSaveData.instance.playerData.inventory.GetItemAllCountByGuid(guid);
			p.text.text = string.Format(p.format, priceItem.count, itemCount);
			if (p.showObject != null)
				p.showObject.SetActive(true);

			// This is invoked only when the player holds fewer than the listed cost.
			if (p.conditionNotSatisfied != null && itemCount < priceItem.count)
				p.conditionNotSatisfied.Invoke();
		}

		bool result = GameManager.instance.CheckPrices(targetPrice, false, 1);
		// The level limit applies only when limitLevel is above 0; for example, limitLevel 0 with
		// user level -1 still passes.
		result = result && !(limitLevel > 0 && currentUserLevel < limitLevel);

		bool isMaxLevel = targetitem.Level >= targetitem.MaxLevel;
		// Max level blocks level-up even when every price and limit is met.
		bool finalresult = result && !isMaxLevel;

		if (levelup_available == null || levelup_available.Value != finalresult)
		{
			levelup_available = finalresult;
			if (levelup_available.Value)
				LevelUpAvailable.Invoke();
			else
				LevelUpUnavailable.Invoke();
		}

		// Max-level events are raised whenever last_level is null or differs from the item's
		// level.
		if (last_level == null || last_level.Value != targetitem.Level)
		{
			if (isMaxLevel)
				LevelIsMax.Invoke();
			else
				LevelIsNotMax.Invoke();
		}
		
	}

}
