/*
 * Drives a learn panel for an item the player does not own yet. It resolves a target ItemInfo from
 * the bound GUIData_Item, fills each LearnPrice row with the required level, grade or cost against
 * what the player has, and raises availability events. Item-data, parent-item and inventory events
 * all lead to RefreshGUI, which reports LearnDone once a matching inventory item exists. Learn and
 * BuyItem send the matching server requests for the resolved item.
 */
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class GUIExt_Item_Learn : MonoBehaviour
{
	public GUIData_Item itemdata;
	GUIData_Item parentItemData;
	public Type type;

	public enum Type
	{
		LevelUpPrice,
		GradeUpPrice,
	}

	/// <summary>
	/// One display row. The level, grade and priceItems flags are checked in that order, and the
	/// first true one sets the row's kind; otherwise the row shows one specific cost item. Rows
	/// without text are skipped.
	/// </summary>
	[System.Serializable]
	public class LearnPrice
	{
		[ItemGuid]
		public string itemguid;
		public bool level;
		public bool grade;
		public bool setMinimumGradeIfEmpty;
		public bool useTargetItem;
		public bool priceItems;
		public Image priceItemIcon;
		[Tooltip("{0} is NeedCount, {1} is CurrentCount")]
		public string format = "{1} / {0}";

		public TextMeshProUGUI text;
		public GameObject showObject;
		public UnityEngine.Events.UnityEvent ConditionNotSatisfied;
	}
	[Space]
	public List<LearnPrice> prices = new List<LearnPrice>();

	[Space]
	public UnityEngine.Events.UnityEvent LearnAvailable;
	public UnityEngine.Events.UnityEvent LearnUnavailable;
	public UnityEngine.Events.UnityEvent LearnDone;
	public UnityEngine.Events.UnityEvent LearnedNow;
	public UnityEngine.Events.UnityEvent LearnItemNull;

	InventoryItem targetInvenItem;
	ItemInfo targetItemInfo;

	/// <summary>
	/// Null means no availability event has fired yet, so the next RefreshGUI raises one whichever
	/// way the result goes; after that, events fire only when the result changes.
	/// </summary>
	bool? learn_available = null;

	void Awake()
	{
		if (itemdata == null)
			itemdata = GetComponent<GUIData_Item>();

		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);

		parentItemData = itemdata.parentItem;
		if (parentItemData != null)
		{
			parentItemData.OnChanged += ParentItemData_OnChanged;
		}

	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
		if (parentItemData != null)
			parentItemData.OnChanged -= ParentItemData_OnChanged;
		if (targetInvenItem != null)
			targetInvenItem.OnRemoved -= InvenItem_OnRemoved;
	}

	void OnEnable()
	{
		Starter.API.Inventory.inventory.Changed += Inventory_Changed;
		if (GameManager.inventory != null)
			GameManager.inventory.OnAddItem += Inventory_OnAddItem;

		// Clearing the cached result makes LearnAvailable or LearnUnavailable fire again after
		// re-enabling.
		learn_available = null;
		RefreshGUI();
	}

	void OnDisable()
	{
		Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
		if (GameManager.inventory != null)
			GameManager.inventory.OnAddItem -= Inventory_OnAddItem;
	}

	/// <summary>
	/// When an added item has the target's guid, it becomes the owned target and LearnedNow fires;
	/// later refreshes then report LearnDone.
	/// </summary>
	void Inventory_OnAddItem(InventoryItem item, int count)
	{
		if (item == null || targetItemInfo == null)
			return;

		if (item.iteminfo.guid != targetItemInfo.guid)
			return;

		targetInvenItem = item;
		LearnedNow.Invoke();
	}

	void InvenItem_OnRemoved(InventoryItem item, CharacterGroup eCharacterGroup)
	{
	}

	/// <summary>
	/// Acts only while the target is unowned: with no ItemInfo it re-runs target resolution,
	/// otherwise it clears the ItemInfo on the item data.
	/// </summary>
	void ParentItemData_OnChanged(GUIData_Item obj)
	{
		if (targetInvenItem == null)
		{
			if (itemdata.ItemInfo == null)
				Itemdata_OnChanged(itemdata);
			else
				itemdata.SetItemInfo(null);
		}


	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		// A target with the same inventory uid means nothing changed, so the subscription and
		// cached state are kept.
		if (targetInvenItem != null && targetInvenItem.uid == obj.inventoryItemUid)
			return;

		if (targetInvenItem != null)
			targetInvenItem.OnRemoved -= InvenItem_OnRemoved;

		learn_available = null;
		// Resolution order: the owned inventory item first, then an ItemInfo already set on the
		// data, then the item whose character_guid is the parent's itemGuid and whose equipSlot
		// matches the slot type. A match found this way is written back with SetItemInfo.
		targetInvenItem = obj.inventory_item;
		targetItemInfo = null;
		if (targetInvenItem != null)
		{
			targetInvenItem.OnRemoved += InvenItem_OnRemoved;
			targetItemInfo = targetInvenItem.iteminfo;
		}
		else if (obj.ItemInfo != null)
		{
			targetItemInfo = obj.ItemInfo;
		}
		else if (obj.parentItem != null && obj.slotInfo != null)
		{
			targetItemInfo = ItemManager.instance.Iteminfos.Find(r => r.character_guid == obj.parentItem.itemGuid && r.equipSlot == obj.slotInfo.type);

			if (targetItemInfo != null)
				obj.SetItemInfo(targetItemInfo);
		}

		RefreshGUI();
	}

	void Inventory_Changed()
	{
		RefreshGUI();
	}

	void RefreshGUI()
	{
		if (targetInvenItem != null)
		{
			LearnDone.Invoke();
			return;
		}

		if (targetItemInfo == null)
		{
			LearnUnavailable.Invoke();
			LearnItemNull.Invoke();
			return;
		}

		int currentLevel = 0;
		int currentGrade = 0;
		// Current level and grade come from the parent's owned inventory item and stay 0 when
		// there is none.
		if (itemdata != null && itemdata.parentItem != null && itemdata.parentItem.inventory_item != null)
		{
			currentLevel = itemdata.parentItem.inventory_item.Level;
			currentGrade = itemdata.parentItem.inventory_item.Grade;
		}

		// Requirements and prices come from GetLevelInfo(1, 1) or GetGradeInfo(1), chosen by type;
		// if neither returns anything, rows and events are left as they were.
		ItemLevelInfo levelInfo = null;
		switch (type)
		{
			case Type.LevelUpPrice:
				levelInfo = targetItemInfo.GetLevelInfo(1, 1);
				break;

			case Type.GradeUpPrice:
				levelInfo = targetItemInfo.GetGradeInfo(1);
				break;

		}

		if (levelInfo == null)
		{
			return;
		}

		var targetPrice = levelInfo.prices;
		int needLevel = levelInfo.needLevel;
		int needGrade = levelInfo.needGrade;

		foreach (var p in prices)
		{
			if (p.text == null)
				continue;

			if (p.level)
			{
				string format = ScriptLocalization.Get(p.format);
				if (string.IsNullOrEmpty(format))
					format = p.format;
				p.text.text = string.Format(format, needLevel, currentLevel);

				// Example: format "{1} / {0}", needLevel 10 and currentLevel 7 give the text "7 /
				// 10", show showObject and fire ConditionNotSatisfied.
				if (currentLevel >= needLevel)
				{
					if (p.showObject != null)
						p.showObject.SetActive(false);
				}
				else
				{
					if (p.showObject != null)
						p.showObject.SetActive(true);
					if (p.ConditionNotSatisfied != null)
						p.ConditionNotSatisfied.Invoke();
				}

				continue;
			}
			else if (p.grade)
			{
				string format = ScriptLocalization.Get(p.format);
				if (string.IsNullOrEmpty(format))
					format = p.format;

				// Only the displayed required grade is raised to 1 when needGrade is 0 or less.
				// The comparison below still uses needGrade, so with needGrade 0 the row counts as
				// satisfied.
				int minGrade = p.setMinimumGradeIfEmpty && needGrade <= 0 ? 1 : needGrade;
				p.text.text = string.Format(format, GUIData_ItemGrade.GradeString[minGrade], GUIData_ItemGrade.GradeString[currentGrade]);

				if (currentGrade >= needGrade)
				{
					if (p.showObject != null)
						p.showObject.SetActive(false);
				}
				else
				{
					if (p.showObject != null)
						p.showObject.SetActive(true);
					if (p.ConditionNotSatisfied != null)
						p.ConditionNotSatisfied.Invoke();
				}

				continue;
			}
			else if (p.priceItems)
			{
				if (p.showObject != null)
					p.showObject.SetActive(false);

				// Only the first cost the player cannot cover is shown, with its icon; when every
				// cost is covered, showObject stays hidden.
				foreach (var price in targetPrice)
				{
					InventoryItem i = GameSaveData.instance.playerData.inventory.GetByItemGuid(price.item_guid);
					int Count = i != null ? i.Count : 0;

					if (price.count > Count)
					{
						if (p.showObject != null)
							p.showObject.SetActive(true);
						p.text.text = string.Format(p.format, price.count, Count);
						if (p.priceItemIcon != null)
							p.priceItemIcon.sprite = price.iteminfo.image;

						if (p.ConditionNotSatisfied != null)
							p.ConditionNotSatisfied.Invoke();

						break;
					}
				}

				continue;
			}

			// A plain row shows the cost of the target item itself or of its own itemguid;
			// "invalid" marks a guid that is absent from the price list.
			string guid = p.useTargetItem ? targetItemInfo.guid : p.itemguid;

			var priceItem = targetPrice.Find(r => r.item_guid == guid);
			if (priceItem == null)
			{
				p.text.text = "invalid";
				if (p.showObject != null)
					p.showObject.SetActive(false);
				continue;
			}

			var havItem = GameSaveData.instance.playerData.inventory.GetByItemGuid(guid);
			int havCount = havItem != null ? havItem.Count : 0;
			p.text.text = string.Format(p.format, priceItem.count, havCount);
			if (p.showObject != null)
				p.showObject.SetActive(true);

			if (priceItem.count > havCount)
			{
				if (p.ConditionNotSatisfied != null)
					p.ConditionNotSatisfied.Invoke();
			}
		}

		// Learning needs every price affordable plus level and grade met, and is forced false when
		// a parent exists but is not owned.
		bool result = GameManager.instance.CheckPrices(targetPrice, false, 1);
		result = result && currentLevel >= needLevel && currentGrade >= needGrade;

		if (itemdata != null && itemdata.parentItem != null && itemdata.parentItem.inventory_item == null)
			result = false;

		if (learn_available == null || learn_available.Value != result)
		{
			learn_available = result;
			if (learn_available.Value)
				LearnAvailable.Invoke();
			else
				LearnUnavailable.Invoke();
		}

	}



	public void Learn()
	{
		if (targetItemInfo == null)
			return;

		if (itemdata == null || itemdata.parentItem == null || itemdata.parentItem.inventory_item == null)
			return;

		// Requires an owned parent, and sends its inventory uid together with the target guid
		// reliably to the server.
		Starter.Servers.GameServer.Proxy.Req_LearnSkill(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, itemdata.parentItem.inventory_item.uid, targetItemInfo.guid);
	}
	public void BuyItem()
	{
		if (targetItemInfo == null)
			return;

		// Sends a purchase request for the target guid; no local price check is made here.
		Starter.Servers.GameServer.Proxy.Req_BuyItem(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, targetItemInfo.guid);
	}

}
