/*
 * Shows one item in UI references wired in the inspector, either as a catalog definition
 * (ItemInfo, keyed by guid) or as an owned inventory entry (InventoryItem, keyed by uid).
 * SetInventoryItem calls SetItemInfo first, then adds level, grade, count, exp and price, and
 * subscribes to that entry's change callbacks. Once initialized, both skip repeat calls with
 * unchanged data unless forceSet is true. Data also arrives from static select broadcasts, from a
 * parent item's OnChanged, or from equipment-slot lookups. Update drives the cooldown display and
 * fires usable and unusable events, and button handlers send server requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;
using Starter.Servers;
using Nettention.Proud;
using System.Linq;
using UniRx;

public class GUIData_Item : MonoBehaviour
{
	/// <summary>
	/// Broadcast to every instance that subscribed in Awake because setSelectItemInfo is set. The
	/// second argument is a key that each receiver compares with its own refreshSelectKey, so only
	/// panels with a matching key react.
	/// </summary>
	public static event Action<string, string> OnSelectItem;
	public static event Action<long, string> OnSelectInventoryItem;

	/// <summary>
	/// Any code can push an item guid to all listening panels through this method. The default
	/// empty key only reaches receivers whose refreshSelectKey is also empty, because a non-empty
	/// key on either side requires the two keys to be equal.
	/// </summary>
	public static void SelectItem(string guid, string refreshSelectKey_ = "")
	{
		if (OnSelectItem != null)
			OnSelectItem(guid, refreshSelectKey_);
	}

	/// <summary>
	/// Works like SelectItem but carries an inventory uid. Receivers resolve the uid against the
	/// inventory and force-set it, so re-selecting the same entry still repaints.
	/// </summary>
	public static void SelectInventoryItem(long uid, string refreshSelectKey_ = "")
	{
		if (OnSelectInventoryItem != null)
			OnSelectInventoryItem(uid, refreshSelectKey_);
	}

	/// <summary>
	/// Raised after the shown data changes. Child panels that name this panel as their parentItem
	/// add to it in Awake and rebuild their own content from this panel's ItemInfo and
	/// inventory_item.
	/// </summary>
	public event Action<GUIData_Item> OnChanged;
	/// <summary>
	/// These events fire from SetItemCount, SetItemLevel and SetItemGrade with the value just
	/// stored, even when it equals the previous value.
	/// </summary>
	public event Action<GUIData_Item, int> OnCountSetted;
	public event Action<GUIData_Item, int> OnLevelSetted;
	public event Action<GUIData_Item, int> OnGradeSetted;

	[ItemGuid]
	public string itemGuid;

	/// <summary>
	/// Zero means no inventory entry. The inventory_item getter returns null for 0, and Select
	/// falls back to itemGuid.
	/// </summary>
	[HideInInspector]
	public long inventoryItemUid;
	[HideInInspector]
	public int itemLevel = 1;
	[HideInInspector]
	public int itemGrade = 1;

	public GUIData_Item parentItem; // set on inspector if this item has parent item
	public bool changeByParentItem = true; // set on inspector to enable parentItem member
	public bool settingGroupItem;
	/// <summary>
	/// Index into the parent's next-step price list that ParentItem_OnChanged shows on this panel.
	/// On a level-1 farm building, an index equal to the list's Count shows the farm worker count
	/// instead.
	/// </summary>
	public int maretialIndex;


	[SlotInfo]
	public ItemSlotInfo slotInfo;

	public string SlotGuid => slotInfo.guid;
	/// <summary>
	/// An unknown name logs an error and keeps the current slot. The setter unregisters before
	/// assigning, because UnregistSlotCallback decides what to remove from the current slot's name
	/// and position. It then registers for the new slot and refreshes.
	/// </summary>
	public string SlotName
	{
		get { return slotInfo.name; }
		set
		{
			var info = ItemManager.instance.equipSlotTypes.Find(r => r.name == value);
			if (info == null)
			{
				Debug.LogError("there is no slotinfo that name is " + value);
				return;
			}


			UnregistSlotCallback();

			slotInfo = info;
			RegistSlotCallback();

			RefreshData();
		}
	}

	public TextMeshProUGUI textName;
	public TextMeshProUGUI textLevel;
	public TextMeshProUGUI textNextLevel;
	public TextMeshProUGUI textDesc;
	public Image gradeEdge;
	public Image gradeString;

	public GameObject gradeData;

	public Image cardStar;
	public GameObject cardData;
	public bool useCardDescriptionEdge = false;
	public Image type;
	public Image imageSlotBG;
	public Image imageIcon;
	public Image imageSmallIcon;
	public TextMeshProUGUI wearPart;
	public bool activeInventoryItem = false;
	public Image imageIconCooltime;
	public Image coolTimeActivation;
	public TextMeshProUGUI textCooltime;

	public Image imageWholeBody;
	public Image imageSelect;
	public Image imageUpgrade;
	public Image imageBuyAlram;
	public GameObject upgradeInProgress;
	public Button butUpgrade;
	public Button butPurchase;
	public Image imageLeader;
	public Image imageStriker;
	public GameObject buttonLock;
	public GameObject levelCondition;
	public GameObject priceCondition;
	public Gauge expGauge;
	public Gauge materialGauge;

	public Slider sliderItemCount;
	public TextMeshProUGUI textCount;

	public Image priceIcon;
	public TextMeshProUGUI textPrice;

	public TextMeshProUGUI needLevel;
	public TextMeshProUGUI textFarmBuildTime;
	public GUIData_Item[] guiFarmGenItems;

	/// <summary>
	/// Shared by Level and NextLevel. With the default format, a level of 5 shows as "LV.5".
	/// </summary>
	public string textLevelFormat = "LV.{0}";
	public string textCooltimeFormat = "{0:0.0}";
	public string countFormat = "{0}";
	public string needLevelFormat = "LV.{0} 필요";

	[Serializable]
	public class Gauge
	{
		public TextMeshProUGUI value;
		public Image gauge;
		public Image completion;

		[EnumFlags]
		public ItemInfo.ItemType typeFilter;
		public bool referLevelTable;
		public bool referGradeTable;
		public string format = "{0}%";
	}

	[Serializable]
	public class Grade
	{
		public Transform currentGradePanel;
		public Transform nextGradePanel;
		public GameObject gradeElement;
		public bool showEmptyGrade = true;

		public bool IsNull()
		{
			return currentGradePanel == null && nextGradePanel == null;
		}
	}

	public Grade grade;

	/// <summary>
	/// Selects the currency that RefreshDataPrice compares the shown price against. Free skips the
	/// colour check entirely.
	/// </summary>
	public enum AssestType
	{
		Gold,
		Jewel,
		Free,
	}

	public AssestType assetType = AssestType.Gold;

	public bool setSelectItemInfo;
	public bool setSelectInventoryItem;
	/// <summary>
	/// When this is not empty, ParentItem_Slot rebroadcasts the resolved character-slot item under
	/// this key, so other panels listening with the same key follow along.
	/// </summary>
	public string refreshWhenSetting;
	public string refreshSelectKey = string.Empty;

	public UnityEvent activeEvent;
	public UnityEvent deactiveEvent;

	/// <summary>
	/// ShowObject activates the first array and hides the second for owned entries, and does the
	/// reverse for catalog-only items. Null entries are skipped.
	/// </summary>
	public GameObject[] showObjectIfInventoryitem;
	public GameObject[] showObjectIfItemInfo;

	public UnityEvent gradeSuccess;
	public UnityEvent purchaseSuccess;
	public UnityEvent levelUpSuccess;
	public UnityEvent removed;

	public Image noInvenItemLock;
	public ParticleSystem successFeedback;
	public bool showCoolTime;
	public bool setSkkillOfSpawnlocalCharacter;

	/// <summary>
	/// Holds the last value given to SetItemCount. Update derives bEnoughCount from it, and a count
	/// of 0 or less makes the item unusable.
	/// </summary>
	[HideInInspector]
	public int item_count;

	/// <summary>
	/// Denominator for the cooldown fill in Update. It holds the item's base cooldown when the item
	/// becomes usable and the manager's max cooldown once it becomes unusable. For example, a 10 s
	/// max with 4 s left gives a fill of 1 - 4/10 = 0.6.
	/// </summary>
	float statsAppliedCoolTime;

	private ItemInfo _iteminfo;

	public ItemInfo ItemInfo
	{
		get { return _iteminfo; }
		// Keeps itemGuid in step with the definition, so guid comparisons in SetItemInfo and
		// Select see the current item. Assigning null clears the guid.
		private set
		{
			_iteminfo = value;

			itemGuid = _iteminfo != null ? _iteminfo.guid : null;
		}
	}

	private InventoryItem _inventory_item;

	/// <summary>
	/// Lazily resolves the entry from the inventory by uid. A uid of 0 yields null. A missing
	/// inventory returns null without caching, so a later access retries. The code that changes
	/// inventoryItemUid also sets or clears _inventory_item, so the cache matches the uid.
	/// </summary>
	public InventoryItem inventory_item
	{
		get
		{
			if (inventoryItemUid == 0u)
				return null;

			if (_inventory_item == null)
			{
				if (Starter.API.Inventory.inventory == null)
					return null;

				_inventory_item = Starter.API.Inventory.inventory.Get(inventoryItemUid);
			}

			return _inventory_item;
		}
	}

	/// <summary>
	/// These colours mark affordable and unaffordable amounts on the price label and on material
	/// count labels.
	/// </summary>
	public Color AvailableColor = new Color(248f / 255f, 194f / 255f, 78f / 255f);
	public Color UnavailableColor = new Color(1f, 0f, 0f);

	/// <summary>
	/// Does nothing until the ItemManager instance exists. A null or empty guid clears the panel
	/// through SetItemInfo(null).
	/// </summary>
	public void SetItemGuid(string guid)
	{
		if (ItemManager.instance == null)
			return;

		if (!string.IsNullOrEmpty(guid))
		{
			var item = ItemManager.instance.GetItemInfoByGuid(guid);
			SetItemInfo(item);
		}
		else
		{
			SetItemInfo(null);
		}
	}

	/// <summary>
	/// Shows a cost entry, meaning the item plus the required amount. SetItemInfo also raises
	/// OnChanged when the guid changes, so listeners can receive a second notification here that
	/// already carries the count.
	/// </summary>
	public void SetPriceItem(Price priceItem)
	{
		if (priceItem == null)
		{
			SetItemInfo(null);
			return;
		}

		SetItemInfo(priceItem.iteminfo);
		SetItemCount(priceItem.count);


		if (OnChanged != null)
			OnChanged(this);
	}

	/// <summary>
	/// Like SetPriceItem, but this method also applies grade and level. Grade is set before level
	/// because SetItemLevel looks up the level image with the current itemGrade.
	/// </summary>
	public void SetItemSimple(ItemSimple itemsimple)
	{
		if (itemsimple == null)
		{
			SetItemInfo(null);
			return;
		}

		SetItemInfo(itemsimple.iteminfo);
		SetItemCount(itemsimple.count);
		SetItemGrade(itemsimple.grade);
		SetItemLevel(itemsimple.level);

		if (OnChanged != null)
			OnChanged(this);
	}

	/// <summary>
	/// Binds an owned entry. After initialization, a null-to-null call returns early, and so does a
	/// call with the same uid, level, grade and exp, unless forceSet is true. Count is not
	/// compared, so count-only changes arrive through OnCountChangedCallback instead.
	/// </summary>
	public void SetInventoryItem(InventoryItem invenItem, bool forceSet = false)
	{
		StopCoroutine("CoCheckMpCost");

		if (initialized && !forceSet)
		{
			if (invenItem == null && _inventory_item == null)
				return;

			if (invenItem != null &&
				_inventory_item != null &&
				invenItem.uid == _inventory_item.uid &&
				invenItem.Level == _inventory_item.Level &&
				invenItem.Grade == _inventory_item.Grade &&
				invenItem.Exp == _inventory_item.Exp)
				return;
		}

		if (textCount != null)
			textCount.enabled = false;

		// A null entry clears the whole panel through SetItemInfo(null), which also detaches the
		// previous entry's callbacks.
		if (invenItem == null)
		{
			SetItemInfo(null);

			if (textCooltime != null)
				textCooltime.gameObject.SetActive(false);

			if (OnChanged != null)
				OnChanged(this);
			return;
		}

		// callEvent is false so that OnChanged fires once at the end, after all inventory fields
		// are set. forceSet is passed through so the same guid still rebinds, for example a
		// different uid of the same item.
		SetItemInfo(invenItem.iteminfo, false, forceSet);

		// Level and grade are stored before SetItemCount and SetItemLevel run, so the level-image
		// lookup uses this entry's grade.
		itemLevel = invenItem.Level;
		itemGrade = invenItem.Grade;

		SetItemCount(invenItem.Count);

		SetIcon(invenItem.Image);

		ItemLevelInfo levelInfo = invenItem.level_info;

		if (levelInfo != null)
			Desc = levelInfo.Desc;

		// _inventory_item can only be non-null here when SetItemInfo took its same-guid early
		// return, because ResetInvenItem nulls it otherwise. Removing the old handlers here stops
		// one panel from listening to two entries.
		if (_inventory_item != null)
		{
			_inventory_item.OnLevelChangedCallback -= InvenItem_OnLevelUpCallback;
			_inventory_item.OnGradeChangedCallback -= InvenItem_OnGradeUpCallback;
			_inventory_item.OnCountChangedCallback -= InvenItem_OnCountChangedCallback;
			_inventory_item.OnExpChangedCallback -= InvenItem_OnExpChangedCallback;
			_inventory_item.OnRemoved -= Inventory_OnItemRemoved;
		}

		inventoryItemUid = invenItem.uid;
		_inventory_item = invenItem;

		// The MP check runs as a coroutine, which Unity cannot start on an inactive object.
		// OnEnable starts it later for panels that are hidden now.
		if (_inventory_item.mana_cost > 0 && gameObject.activeInHierarchy)
			StartCoroutine(CoCheckMpCost());

		SetItemLevel(invenItem.Level);
		NextLevel = (invenItem.Level + 1).ToString();

		// The handlers are subscribed, and then the grade handler runs once by hand. That makes
		// the grade pips, material gauge, icon and price reflect the current grade at once,
		// without waiting for a change.
		invenItem.OnLevelChangedCallback += InvenItem_OnLevelUpCallback;
		invenItem.OnGradeChangedCallback += InvenItem_OnGradeUpCallback;
		InvenItem_OnGradeUpCallback(invenItem, invenItem.Grade);

		_inventory_item.OnRemoved += Inventory_OnItemRemoved;

		// Count updates are only wired when there is a count label to show them.
		if (textCount != null)
		{
			invenItem.OnCountChangedCallback += InvenItem_OnCountChangedCallback;
			textCount.enabled = true;
		}

		// The exp handler is only wired when an exp bar or label exists. It is then invoked once
		// with the entry's current exp and level-up exp, so the gauge starts filled correctly.
		if (expGauge.gauge != null || expGauge.value != null)
		{
			invenItem.OnExpChangedCallback += InvenItem_OnExpChangedCallback;
			InvenItem_OnExpChangedCallback(inventory_item, inventory_item.current_exp, inventory_item.levelup_exp);
		}

		// Owned items unlock the button and hide the not-owned lock, the opposite of SetItemInfo.
		// PossibleUpgradeAndPurchase below may lock the button again.
		ButtonLock = false;

		if (noInvenItemLock != null)
			noInvenItemLock.gameObject.SetActive(false);

		SetPrice();

		SetGaugeMaterialCount();

		PossibleUpgradeAndPurchase();

		ShowObject(true);

		SetItemGrade(invenItem.Grade);

		// Clears the selection highlight and resets the usable state to unknown, so Update fires
		// activeEvent or deactiveEvent on its next decision.
		Selected = false;
		bUsable = null;

		if (OnChanged != null)
			OnChanged(this);

		initialized = true;
	}

	public void ResetInventoryItem()
	{
		SetInventoryItem(null);
	}


	/// <summary>
	/// 아이템 정보만 초기화
	/// </summary>
	private void ResetInvenItem()
	{
		ItemInfo = null;

		// Handlers are removed before the reference is dropped, because afterwards this panel has
		// no way to reach the entry to unsubscribe. The uid and the cache are cleared together so
		// the getter cannot return a stale entry.
		if (_inventory_item != null)
		{
			_inventory_item.OnLevelChangedCallback -= InvenItem_OnLevelUpCallback;
			_inventory_item.OnGradeChangedCallback -= InvenItem_OnGradeUpCallback;
			_inventory_item.OnCountChangedCallback -= InvenItem_OnCountChangedCallback;
			_inventory_item.OnExpChangedCallback -= InvenItem_OnExpChangedCallback;
			_inventory_item.OnRemoved -= Inventory_OnItemRemoved;
		}

		inventoryItemUid = 0;
		_inventory_item = null;
	}

	/// <summary>
	/// Stores the new count, then RefreshData re-evaluates price colours, upgrade state and any
	/// parent-driven material display.
	/// </summary>
	private void InvenItem_OnCountChangedCallback(InventoryItem item, int count, int old_count)
	{
		SetItemCount(count);
		RefreshData();
	}

	/// <summary>
	/// At max level (level table) or max grade (grade table), shows MAX with a full bar. Otherwise
	/// the fill is current/max, clamped to 1, which also avoids dividing by a zero max. For
	/// example, 30 of 120 exp gives a fill of 0.25 and format arguments 30, 120 and 25.
	/// </summary>
	private void InvenItem_OnExpChangedCallback(InventoryItem item, double currentExp, double maxExp)
	{
		if (expGauge.gauge == null && expGauge.value == null)
			return;

		if ((expGauge.referLevelTable && inventory_item.MaxLevel == inventory_item.Level) ||
			(expGauge.referGradeTable && ItemInfo.MaxGrade == inventory_item.Grade) == true)
		{
			if (expGauge.value != null)
				expGauge.value.text = string.Format("MAX");

			if (expGauge.gauge != null)
				expGauge.gauge.GetComponent<Image>().fillAmount = 1;

			return;
		}

		double percent = (currentExp < maxExp) ? (currentExp / maxExp) : 1;

		if (expGauge.gauge != null)
			expGauge.gauge.GetComponent<Image>().fillAmount = (float)percent;

		if (expGauge.value != null)
			expGauge.value.text = string.Format(expGauge.format, currentExp, maxExp, percent * 100d);
	}

	/// <summary>
	/// Runs from the entry's grade event, and directly with (null, 0) from SetItemInfo, where this
	/// panel's own ItemInfo supplies the max grade. The current panel fills `level` pips and the
	/// next panel fills level+1. With grade 2 of 5, that is two filled pips and three filled pips.
	/// </summary>
	private void InvenItem_OnGradeUpCallback(InventoryItem item = null, int level = 0)
	{
		byte maxGrade = item != null ? item.iteminfo.MaxGrade : ItemInfo.MaxGrade;

		SetItemGrade(level);
		SetGrade(grade.currentGradePanel, grade.gradeElement, maxGrade, level);
		SetGrade(grade.nextGradePanel, grade.gradeElement, maxGrade, level + 1);
		SetGaugeMaterialCount();
		if (item != null)
			SetIcon(item.Image);
		SetPrice();

		if (item != null && gradeSuccess != null && item.Grade < level)
			gradeSuccess.Invoke();
	}

	/// <summary>
	/// Subscribed only as the entry's level-change handler. It repaints the level, next level,
	/// price and icon, then plays the particle and levelUpSuccess on every level change.
	/// </summary>
	private void InvenItem_OnLevelUpCallback(InventoryItem item, int level)
	{
		SetItemLevel(level);
		NextLevel = (level + 1).ToString();
		SetPrice();
		SetIcon(item.Image);

		if (successFeedback != null)
			successFeedback.Play();

		if (levelUpSuccess != null)
			levelUpSuccess.Invoke();
	}

	/// <summary>
	/// Stays false until a non-null item has been shown. Until then the same-data early returns in
	/// SetItemInfo and SetInventoryItem are skipped, so the first call paints the UI.
	/// </summary>
	private bool initialized;

	/// <summary>
	/// Shows catalog data for a definition and detaches any inventory entry. After initialization,
	/// the same guid, or null while already empty, returns early unless forceSet is true.
	/// </summary>
	public void SetItemInfo(ItemInfo iteminfo, bool callEvent = true, bool forceSet = false)
	{
		if (initialized && !forceSet)
		{
			if (iteminfo == null && string.IsNullOrEmpty(itemGuid))
				return;

			if (iteminfo != null && iteminfo.guid == itemGuid)
				return;
		}

		if (textCount != null)
			textCount.enabled = false;

		// Clears every text, icon and grade sprite, drops the inventory entry, and fires
		// deactiveEvent. OnChanged is raised only when callEvent is true.
		if (iteminfo == null)
		{
			HideIcon();
			Name = string.Empty;
			Price = string.Empty;
			Desc = string.Empty;
			Level = string.Empty;
			NextLevel = string.Empty;
			GradeEdge = null;
			GradeString = null;
			UpgradeButton = false;
			ItemInfo = null;

			ResetInvenItem();

			deactiveEvent.Invoke();

			if (callEvent && OnChanged != null)
				OnChanged(this);
			return;
		}

		// An unowned item starts with a blank level, a next level of 1, grade 1, and all grade
		// pips empty.
		ResetInvenItem();

		ItemInfo = iteminfo;

		itemLevel = 1;
		itemGrade = 1;

		Level = string.Empty;
		NextLevel = "1";

		ResetGradeUI();

		// 값들 설정
		SetIcon(iteminfo.image);
		SmallIcon = iteminfo.image;
		WearPart = I2.Loc.ScriptLocalization.Get(iteminfo.equipSlot);

		// When this flag is set, items the player does not own in the inventory are shown with the
		// faded 20% alpha icon.
		if (activeInventoryItem)
		{
			if (Starter.API.Inventory.inventory.GetByItemID(iteminfo.guid) == null)
				DisableIcon();
		}

		SetWholeBody();
		SetEquipItem(iteminfo.guid);

		// Grade pips are drawn only when a grade panel exists. Grade 0 shows every pip empty.
		if (!grade.IsNull())
		{
			InvenItem_OnGradeUpCallback(null, 0);
		}
		Name = iteminfo.Name;

		ItemLevelInfo level = iteminfo.GetLevelInfo(1, 1);

		if (level != null)
			Desc = level.Desc;

        // Seeds the cooldown fill denominator with the definition's base cooldown.
        if (showCoolTime)
        {
            statsAppliedCoolTime = iteminfo.cooltime;
        }

        // Unowned items show the lock and the not-owned marker, the reverse of SetInventoryItem.
        ButtonLock = true;

		if (noInvenItemLock != null)
			noInvenItemLock.gameObject.SetActive(true);

		SetPrice();

		SetGaugeMaterialCount();

		PossibleUpgradeAndPurchase();

		ShowObject(false);

		SetCardData();
		SetGradeEdgeAndString();

		if (callEvent && OnChanged != null)
			OnChanged(this);

		// Registered last, once ItemInfo is set, because the add-item handler filters on it. This
		// lets a catalog panel switch to the owned entry when the player acquires that item.
		RegisterAutoInvenItemSetCallback();
		initialized = true;
	}

	#region multi-form support function

	/// <summary>
	/// Selects which group's equipment set is read when this panel resolves its slot contents.
	/// </summary>
	public CharacterGroup eCharacterGroupType;
	/// <summary>
	/// Does nothing for an unchanged value. Otherwise it reloads the slot's equipped entry for the
	/// new group. A character slot under a parent then reloads again from the parent-derived
	/// container.
	/// </summary>
	public void SetCharacterGroupType( CharacterGroup value )
	{
		if (eCharacterGroupType == value)
			return;

		eCharacterGroupType = value;
		SetEquippedCharacterGroup();

		if (slotInfo == null ||
			string.IsNullOrEmpty(slotInfo.name) ||
			slotInfo.position != ItemSlotInfo.SlotPosition.Character ||
			parentItem == null)
			return;

		GameManager_OnChangeItemBySelectedItem();
	}

	/// <summary>
	/// Requires slotInfo to be set, because the slot name is used for the lookup.
	/// </summary>
	void SetEquippedCharacterGroup()
	{
		InventoryItem invenItem = GameManager.instance.GetEquipmentData(slotInfo.name, eCharacterGroupType);
		SetInventoryItem(invenItem);
	}
	#endregion

	void Awake()
	{
		// Starts the panel empty before any of the sources below fill it.
		ResetInventoryItem();

		if (setSelectItemInfo)
		{
			OnSelectItem += GUIData_Item_OnSelectItem;
		}

		if (setSelectInventoryItem)
		{
			OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
		}

		// Binds the first inventory entry of Group type that the search finds.
		if (settingGroupItem)
		{
			var item = GameManager.inventory.Find(r => r.iteminfo.type == ItemInfo.ItemType.Group);
			SetInventoryItem(item);
		}

		if (parentItem != null)
		{
			if (changeByParentItem)
			{
				// Uses Delegate.Combine on another instance's event field, which C# allows inside
				// the declaring class. The immediate call paints this panel from the parent's
				// current state.
				parentItem.OnChanged = Delegate.Combine(parentItem.OnChanged, new Action<GUIData_Item>(ParentItem_OnChanged)) as Action<GUIData_Item>;
				ParentItem_OnChanged(parentItem); // 처음에 한번 딱 셋팅해줍니다.
			}
		}
		else if (slotInfo != null && !string.IsNullOrEmpty(slotInfo.name))
		{
			// Without a parent, a named slot fills itself from the equipment container that
			// matches its position.
			GameManager_OnChangeItemBySelectedItem();
		}
	}

	/// <summary>
	/// Once subscribed, the panel re-reads its name and description when the language changes.
	/// </summary>
	void Start()
	{
		I2.Loc.LocalizationManager.OnLocalizeEvent += LocalizationManager_OnLocalizeEvent;
	}

	void OnDestroy()
	{
		I2.Loc.LocalizationManager.OnLocalizeEvent -= LocalizationManager_OnLocalizeEvent;
		if (setSelectItemInfo)
		{
			OnSelectItem -= GUIData_Item_OnSelectItem;
		}
		if (setSelectInventoryItem)
		{
			OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
		}
		if (parentItem != null && changeByParentItem)
		{
			// Delegate.Remove matches on target and method, so a fresh delegate instance removes
			// the one that Awake combined.
			parentItem.OnChanged = Delegate.Remove(parentItem.OnChanged, new Action<GUIData_Item>(ParentItem_OnChanged)) as Action<GUIData_Item>;
		}

		ResetInvenItem();
	}

	/// <summary>
	/// The handler is removed first so repeated calls do not stack it. Only catalog panels that
	/// have no entry yet and show a Proficiency or Character item then listen for additions.
	/// </summary>
	private void RegisterAutoInvenItemSetCallback()
	{
		if (Starter.API.Inventory.inventory != null)
			Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;

		if (Starter.API.Inventory.inventory == null || inventory_item != null || ItemInfo == null)
			return;

		if (ItemInfo.type == ItemInfo.ItemType.Proficiency ||
			ItemInfo.type == ItemInfo.ItemType.Character)
		{
			Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
		}
	}

	void OnEnable()
	{
		if (slotInfo != null && !string.IsNullOrEmpty(SlotName))
		{
			// Named slots repaint whenever the selected item changes. OnDisable removes this
			// handler unconditionally, which has no effect if it was never added.
			GameManager.OnChangeItemBySelectedItem += RefreshData;
		}

		RegisterAutoInvenItemSetCallback();
		RegistSlotCallback();

		if (imageSelect != null)
		{
			GameManager.OnSelectedMaterialItem += GameManager_OnSelectedMaterialItem;
			GameManager.OnRemoveMaterialItem += GameManager_OnRemoveMaterialItem;
		}

		// Equip and unequip feedback is only wired when there is a particle to play and both
		// equipment containers exist.
		if (successFeedback != null && GameManager.accountEquipment != null && GameManager.equipment != null)
		{
			GameManager.accountEquipment.OnEquiped += GameManager_EquipmentContainer;
			GameManager.equipment.OnEquiped += GameManager_EquipmentContainer;
			GameManager.accountEquipment.OnUnequiped += GameManager_EquipmentContainer;
			GameManager.equipment.OnUnequiped += GameManager_EquipmentContainer;
		}

		// Marks the cooldown as not ready and usability as unknown, so the next Update
		// re-evaluates and fires the matching event.
		bEnoughCooltime = false;
		bUsable = null;

		if (inventory_item != null && inventory_item.mana_cost > 0)
		{
			StopCoroutine("CoCheckMpCost");
			StartCoroutine(CoCheckMpCost());
		}

        if (textCooltime != null)
            textCooltime.gameObject.SetActive(false);

        if (ItemInfo == null)
            deactiveEvent.Invoke();

		// Child panels repaint from the parent on enable and follow later equipment changes while
		// the save data exists.
		if (parentItem != null && changeByParentItem)
		{
			if(GameSaveData.instance != null && GameSaveData.instance.playerData != null)
			{
				ParentItem_OnChanged(parentItem);
				GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_ParentEquipmentUpdated;
			}
		}
	}

	void OnDisable()
	{
		GameManager.OnChangeItemBySelectedItem -= RefreshData;

		if (Starter.API.Inventory.inventory != null)
			Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;

		UnregistSlotCallback();


		if (imageSelect != null)
		{
			GameManager.OnSelectedMaterialItem -= GameManager_OnSelectedMaterialItem;
			GameManager.OnRemoveMaterialItem -= GameManager_OnRemoveMaterialItem;
		}

		if (successFeedback != null && GameManager.accountEquipment != null && GameManager.equipment != null)
		{
			GameManager.accountEquipment.OnEquiped -= GameManager_EquipmentContainer;
			GameManager.equipment.OnEquiped -= GameManager_EquipmentContainer;
			GameManager.accountEquipment.OnUnequiped -= GameManager_EquipmentContainer;
			GameManager.equipment.OnUnequiped -= GameManager_EquipmentContainer;
		}
		if (parentItem != null && changeByParentItem)
		{
			if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
			{
				GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_ParentEquipmentUpdated;
			}
		}
	}

	/// <summary>
	/// Rebuilds from the parent only for character-position containers, and only when the parent
	/// holds an entry.
	/// </summary>
	void PlayerData_ParentEquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
	{
		if (parentItem == null || parentItem.inventory_item == null)
			return;

		if (arg2.SlotPosition != ItemSlotInfo.SlotPosition.Character)
			return;

		ParentItem_OnChanged(parentItem);
	}

	/// <summary>
	/// With a parent, updates to containers owned by any other entry are ignored. Without a parent,
	/// every update reloads the slot.
	/// </summary>
	void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
	{
		if (parentItem != null && arg2.ownerUid != parentItem.inventoryItemUid)
			return;

		GameManager_OnChangeItemBySelectedItem();
	}

	/// <summary>
	/// With an entry, the description comes from the entry's level info. Otherwise it comes from
	/// level 1 of grade 1 of the definition.
	/// </summary>
	void LocalizationManager_OnLocalizeEvent()
	{
		if (inventory_item != null)
		{
			Name = inventory_item.iteminfo.Name;

			if (inventory_item.level_info != null)
				Desc = inventory_item.level_info.Desc;
		}
		else if (ItemInfo != null)
		{
			Name = ItemInfo.Name;

			ItemLevelInfo level = ItemInfo.GetLevelInfo(1, 1);

			if (level != null)
				Desc = level.Desc;
		}
	}

	/// <summary>
	/// Skips when there is no named slot or no account equipment yet. OnEnable calls this method
	/// each time, and OnDisable undoes it through UnregistSlotCallback. It ends by loading the
	/// slot's current entry.
	/// </summary>
	private void RegistSlotCallback()
	{
		if (slotInfo == null || string.IsNullOrEmpty(slotInfo.name) || GameManager.accountEquipment == null)
			return;

		GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;

		if (setSkkillOfSpawnlocalCharacter)
		{
			GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
		}

		var slot_info = ItemManager.instance.GetItemSlotInfoByName(slotInfo.name);

		// Only character-position slots also repaint on account equipment changes.
		if (slot_info != null && slot_info.position == ItemSlotInfo.SlotPosition.Character)
			GameManager.accountEquipment.Changed += RefreshData;

		GameManager_OnChangeItemBySelectedItem();
	}

	private void UnregistSlotCallback()
	{
		if (slotInfo == null || string.IsNullOrEmpty(slotInfo.name) || GameManager.accountEquipment == null)
			return;

		var slot_info = ItemManager.instance.GetItemSlotInfoByName(slotInfo.name);

		if (slot_info != null && slot_info.position == ItemSlotInfo.SlotPosition.Character)
			GameManager.accountEquipment.Changed -= RefreshData;

		GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;

		if (setSkkillOfSpawnlocalCharacter)
		{
			GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
		}
	}

	/// <summary>
	/// The item counts as usable only when all four conditions hold, together with an alive check
	/// in Update. bUsable is tri-state: null after a reset makes the next decision fire its event
	/// whichever way it goes.
	/// </summary>
	bool bEnoughCooltime = false;
	bool bEnoughMP = true;
    bool bEnoughCount = true;
    bool? bUsable = null;

	/// <summary>
	/// Runs only for panels that have showCoolTime set, and only while the game is in Play state.
	/// </summary>
	void Update()
	{
		if (!showCoolTime)
			return;

		if (GameManager.instance == null || GameManager.instance.currentState != GameManager.GameState.Play)
			return;

		if (ItemInfo != null)
		{
			if (ItemInfo.cooltime > 0f)
			{
				var cooltime = GameManager.instance.GetCooltime(ItemInfo.guid);

				// Cooldown visuals are toggled only when readiness flips, not every frame.
				if (bEnoughCooltime != cooltime <= 0)
				{
					bEnoughCooltime = cooltime <= 0;

					if (textCooltime != null)
						textCooltime.gameObject.SetActive(!bEnoughCooltime);

					if (imageIconCooltime != null)
                        imageIconCooltime.fillAmount = 1f;

					if (coolTimeActivation != null)
						coolTimeActivation.gameObject.SetActive(true);
				}

				// Under one second the text shows one decimal, and above it whole seconds. With
				// the default format, 0.46 shows as "0.5" and 3.7 shows as "3".
				if (cooltime > 0f)
				{
					if (imageIconCooltime != null)
                        imageIconCooltime.fillAmount = (1f - cooltime / statsAppliedCoolTime);

					if (coolTimeActivation != null)
						coolTimeActivation.gameObject.SetActive(false);

					if (textCooltime != null)
					{
						if (cooltime < 1.0f)
							textCooltime.text = string.Format(textCooltimeFormat, cooltime);
						else
							textCooltime.text = ((int)cooltime).ToString();
					}
				}
			}

			// Character items also require saved character data with health above zero.
			bool alive = true;

			if (ItemInfo.type == ItemInfo.ItemType.Character)
			{
				CharacterSaveData csd = GameSaveData.instance.playerData.GetCharacter(inventoryItemUid);

				alive = (csd != null && csd.CurrentHealth > 0);
			}

			if (bEnoughMP && bEnoughCooltime && bEnoughCount && alive)
			{
				if (bUsable == null || bUsable == false)
				{
					statsAppliedCoolTime = ItemInfo.cooltime;
					bUsable = true;
					activeEvent.Invoke();
					ShowIcon();
				}
			}
			else if (!bEnoughMP || !bEnoughCooltime || !bEnoughCount || !alive)
			{
				if (bUsable == null || bUsable == true)
				{
					statsAppliedCoolTime = GameManager.instance.GetMaxCooltime(ItemInfo.guid);
					bUsable = false;
					deactiveEvent.Invoke();
					DisableIcon();
				}
			}

			if (imageIconCooltime != null && imageIconCooltime.enabled != alive)
				imageIconCooltime.enabled = alive;

            // bEnoughCount is refreshed after this frame's decision, so a count change affects
            // usability on the next frame.
            bEnoughCount = item_count > 0;
        }

		if (inventory_item != null)
		{
			var character = GameManager.character;

			if (character != null)
			{
				// The comparison is strict, so MP exactly equal to the mana cost counts as not
				// enough.
				bool enough = character.status.CurrentMP > inventory_item.mana_cost;
				bEnoughMP = enough;
			}
		}

	}

	/// <summary>
	/// Waits until an entry resolves, then sets bUsable from the local character's MP compared with
	/// the entry's mana cost.
	/// </summary>
	IEnumerator CoCheckMpCost()
	{
		yield return new WaitUntil(() => inventory_item != null);

		var character = GameManager.character;

		if (character != null && character.status != null)
		{
			bUsable = !(character.status.CurrentMP > inventory_item.mana_cost);
		}
	}

	/// <summary>
	/// Prefers the inventory uid and falls back to the guid. Nothing is broadcast when both are
	/// empty.
	/// </summary>
	public void Select(string refreshSelectKey_)
	{
		if(inventoryItemUid != 0)
		{
			SelectInventoryItem(inventoryItemUid, refreshSelectKey_);
		}
		else if (!string.IsNullOrEmpty(itemGuid))
		{
			SelectItem(itemGuid, refreshSelectKey_);
		}
	}

	public void Select()
	{
		if (inventoryItemUid > 0)
			SelectInventoryItem(inventoryItemUid);
		else if (!string.IsNullOrEmpty(itemGuid))
			SelectItem(itemGuid);
	}

	/// <summary>
	/// Assigns slotInfo directly, without the callback re-registration the SlotName setter
	/// performs, then fills the panel from the given parent.
	/// </summary>
	public void SetItemByItemEquip(GUIData_Item parent, string slotName)
	{
		slotInfo = ItemManager.instance.equipSlotTypes.Find(r => r.name == slotName);

		if (slotInfo == null || string.IsNullOrEmpty(slotInfo.name) || parent == null)
			return;


		ParentItem_Slot(parent);
	}

    /// <summary>
    /// Clears the panel when the parent shows nothing. Slot panels resolve through ParentItem_Slot
    /// and stop there. Otherwise this panel shows one material cost, chosen by maretialIndex, of
    /// the parent's next level, or of the next grade for character parents.
    /// </summary>
    void ParentItem_OnChanged(GUIData_Item parent)
    {
        if (parentItem == null || parentItem.ItemInfo == null)
        {
            SetInventoryItem(null);
            return;
        }

        if (ParentItem_Slot(parent))
            return;

        // Reads the row for the parent's next level at grade 1. When no such row exists, the panel
        // keeps what it already shows.
        var levelInfo = parentItem.ItemInfo.GetLevelInfo(parentItem.itemLevel + 1, 1);

        if (levelInfo == null)
            return;

        var prices = levelInfo.prices;
        byte max = parentItem.ItemInfo.GetMaxLevelOfItemLevelTable((byte)parentItem.itemLevel, (byte)parentItem.itemGrade);

        if (parentItem.itemLevel <= max)
        {
            if (levelInfo != null)
                prices = levelInfo.prices;
        }

        // ItemInfo type이 캐릭터일때 캐릭터 카드 제출용 수치
        if (parentItem.ItemInfo.type == ItemInfo.ItemType.Character)
        {
            // Character parents switch to next-grade costs. Grade 2 reads grade 3's prices, and a
            // parent with no owned entry counts as grade 0 and reads grade 1.
            if (textCount != null && Starter.API.Inventory.inventory != null)
            {
                int grade = parentItem.inventory_item != null ? parentItem.inventory_item.Grade : 0;
                var info = parentItem.ItemInfo.GetGradeInfo(grade + 1);

                if (parentItem.itemLevel <= max)
                {
                    if (info != null)
                        prices = info.prices;
                }
            }
        }

        bool farmBuildingFirstLevel = false;
        if (parentItem.itemLevel == 1 && parentItem.ItemInfo.type == ItemInfo.ItemType.FarmBuilding)
            farmBuildingFirstLevel = true;

        // Gold and jewel costs show only the required amount. Other materials show owned/required,
        // such as "3/5", in the unavailable colour because 3 is less than 5.
        if (textCount != null && Starter.API.Inventory.inventory != null && prices != null && maretialIndex < prices.Count)
        {
            var price = prices[maretialIndex];
            var count = (price != null) ? Starter.API.Inventory.inventory.GetItemAllCountByGuid(price.item_guid) : 0;

            SetItemInfo(price.iteminfo);
            textCount.enabled = true;
            if (price.iteminfo.id == "Gold" || price.iteminfo.IsJewel)
            {
                textCount.text = price.count.ToString();
            }
            else
            {
                textCount.text = string.Format("{0}/{1}", count, price.count);
            }

            if (count >= price.count)
            {
                textCount.color = AvailableColor;
            }
            else
            {
                textCount.color = UnavailableColor;
            }
        }
        else if (textCount != null && Starter.API.Inventory.inventory != null && prices != null && maretialIndex == prices.Count && farmBuildingFirstLevel)
        {
            // One past the last price on a level-1 farm building shows workers owned over
            // buildings owned. Only strictly more workers is available, so 3/3 shows in the
            // unavailable colour.
            var workerInfo = ItemManager.instance.GetItemInfo("FarmWorker");
            int workerCount = Starter.API.Inventory.inventory.GetItemAllCountByGuid(workerInfo.guid);
            int buildingCount = Starter.API.Inventory.inventory.GetItemAllCountByType(ItemInfo.ItemType.FarmBuilding);

            SetItemInfo(workerInfo);
            textCount.enabled = true;
            textCount.text = string.Format("{0}/{1}", workerCount, buildingCount);

            if (workerCount > buildingCount)
            {
                textCount.color = AvailableColor;
            }
            else
            {
                textCount.color = UnavailableColor;
            }
        }
        else
        {
            // Any other case clears the item and the count text.
            SetItemInfo(null);

            if (textCount != null)
                textCount.text = string.Empty;
        }
    }



    /// <summary>
    /// The entry is force-set so that re-selecting the same uid still repaints. A uid missing from
    /// the inventory is logged, and the panel is then cleared through SetInventoryItem(null).
    /// </summary>
    private void GUIData_Item_OnSelectInventoryItem(long invenItemUid, string refreshSelectKey_)
	{
		if (refreshSelectKey != string.Empty || refreshSelectKey_ != string.Empty)
		{
			if (refreshSelectKey_ != refreshSelectKey)
				return;
		}
		if (Starter.API.Inventory.inventory == null)
			return;

		InventoryItem invenItem = Starter.API.Inventory.inventory.Get(invenItemUid);

		if (invenItem == null)
			Debug.Log("there is no inventory item for selection");

		SetInventoryItem(invenItem, true);
	}

    /// <summary>
    /// The item is force-set so that re-selecting the same guid still repaints the panel.
    /// </summary>
    private void GUIData_Item_OnSelectItem(string _itemGuid, string refreshSelectKey_)
	{
		if (refreshSelectKey != string.Empty || refreshSelectKey_ != string.Empty)
		{
			if (refreshSelectKey_ != refreshSelectKey)
				return;
		}
		if (ItemManager.instance == null)
			return;

		ItemInfo info = ItemManager.instance.GetItemInfoByGuid(_itemGuid);

		SetItemInfo(info, true, true);
	}

	/// <summary>
	/// Returns false when no slot resolves, and the caller then shows material costs. It returns
	/// true for any found slot, even when handling that slot clears the panel.
	/// </summary>
	private bool ParentItem_Slot(GUIData_Item parent)
	{
		if (parent == null || parent.ItemInfo == null)
			return false;

		if (slotInfo == null || string.IsNullOrEmpty(slotInfo.name))
			return false;

		var slot_info = ItemManager.instance.equipSlotTypes.Find(r => r.name == slotInfo.name);

		if (slot_info == null)
			return false;

		switch (slot_info.position)
		{
			case ItemSlotInfo.SlotPosition.Character:
				{
					CharacterSaveData charData;
					// For an owned character parent, the slot is read from its saved equipment for
					// the Default group. Otherwise the panel shows the catalog item of the same
					// character with this slot type, preferring an owned entry.
					if (parent.inventory_item != null && GameSaveData.instance.playerData.characters.TryGetValue(parent.inventory_item.uid, out charData))
					{
						var equipInven = charData.equipment.GetEquipmentBySlotName(slot_info.name, CharacterGroup.Default);
						SetInventoryItem(equipInven);
					}
					else
					{
						var sItemInfo = ItemManager.instance.Iteminfos.Find(r => r.character_guid == parent.ItemInfo.character_guid && r.equipSlot == slotInfo.type);

						if (sItemInfo != null)
						{
							var iteminven = Starter.API.Inventory.inventory.GetByItemGuid(sItemInfo.guid);

							if (iteminven != null)
								SetInventoryItem(iteminven);
							else
								SetItemInfo(sItemInfo);

							if(refreshWhenSetting != string.Empty)
							{
								if (iteminven != null)
									SelectInventoryItem(iteminven.uid, refreshWhenSetting);
								else if (sItemInfo != null)
									SelectItem(sItemInfo.guid, refreshWhenSetting);
							}
						}
						else
						{
							SetInventoryItem(null);
						}
					}
				}
				break;

			case ItemSlotInfo.SlotPosition.Equipment:
				{
					EquipmentContainer itemEquipments;
					// Socket equipment of the parent item, read for this panel's current group.
					if (parent.inventory_item != null && GameSaveData.instance.playerData.itemEquipments.TryGetValue(parent.inventory_item.uid, out itemEquipments))
					{
						var equipInven = itemEquipments.GetEquipmentBySlotName(slot_info.name, eCharacterGroupType);
						SetInventoryItem(equipInven);
					}
					else
					{
						SetInventoryItem(null);
					}
				}
				break;
			case ItemSlotInfo.SlotPosition.Group:
				// Any owned parent shows the player's group item.
				if (parent.inventory_item != null)
				{
					var equipInven = GameSaveData.instance.playerData.GroupItem;
					SetInventoryItem(equipInven);
				}
				else
				{
					SetInventoryItem(null);
				}
				break;
		}

		return true;
	}

	/// <summary>
	/// Looks up the entry by this panel's guid rather than by inventoryItemUid.
	/// </summary>
	public void Use()
	{
		if (Starter.API.Inventory.inventory == null)
			return;

		var item = Starter.API.Inventory.inventory.GetByItemGuid(itemGuid);

		if (item == null)
		{
			Debug.LogError("There is no item in inventory");
			return;
		}

		Starter.API.Inventory.inventory.Use(item, ItemEffect.ECharacterTiming.Used);
	}

	/// <summary>
	/// The client-side level-up check runs before the request is sent.
	/// </summary>
	public void LevelUp()
	{
		if (inventory_item == null)
			return;

		if (!inventory_item.CheckLevelUp(true))
			return;

		GameServer.Proxy.Req_ItemLevelUp(HostID.HostID_Server, RmiContext.ReliableSend, inventory_item.uid);
	}

	/// <summary>
	/// Reads slotInfo.name, so a slot must be set. When the slot holds an auto-equip item, the slot
	/// is reloaded first.
	/// </summary>
	private void RefreshData()
	{
		if (Starter.API.Inventory.inventory == null)
			return;

		var equip_info = GameManager.instance.GetEquipmentData(slotInfo.name, eCharacterGroupType);
		if (equip_info != null && equip_info.iteminfo.auto_equip)
		{
			GameManager_OnChangeItemBySelectedItem();
		}



		RefreshDataPrice();

		if (inventoryItemUid <= 0)
		{
			var invenItem = inventory_item;

			if (invenItem != null)
			{
				SetItemCount(invenItem.Count);
				SetItemLevel(invenItem.Level);
				NextLevel = (invenItem.Level + 1).ToString();
			}
			else
			{
				SetItemCount(0);
			}
		}

		if (parentItem != null && changeByParentItem)
		{
			ParentItem_OnChanged(parentItem);
		}

		PossibleUpgradeAndPurchase();

		// Catalog-only panels hide the grade sprites, and owned panels re-apply them from the
		// entry's grade.
		if (inventoryItemUid <= 0)
		{
			GradeEdge = null;
			GradeString = null;
		}
		else
		{
			SetGradeEdgeAndString();
		}
	}

	/// <summary>
	/// Parses the shown price back from the label. A non-numeric label keeps its colour. For
	/// example, a Gold price of 500 with 300 gold turns the label the unavailable colour.
	/// </summary>
	private void RefreshDataPrice()
	{
		if (textPrice != null && assetType != AssestType.Free)
		{
			int price = 0;

			if (Int32.TryParse(textPrice.text, out price))
			{
				if (assetType == AssestType.Gold)
				{
					if (price > GameManager.Gold)
						textPrice.color = UnavailableColor;
					else
						textPrice.color = AvailableColor;
				}
				else if (assetType == AssestType.Jewel)
				{
					if (price > GameManager.Jewel)
						textPrice.color = UnavailableColor;
					else
						textPrice.color = AvailableColor;
				}
			}
		}
	}

    /// <summary>
    /// Most properties below wrap optional inspector references. Their setters do nothing and their
    /// getters return an empty or null value when the reference is unset.
    /// </summary>
    public string Name
	{
		set
		{
			if (textName == null)
				return;

			textName.text = value;
		}
		get
		{
			if (textName == null)
				return string.Empty;
			return textName.text;
		}
	}

	/// <summary>
	/// An empty value clears the label. Any other value goes through textLevelFormat.
	/// </summary>
	public string Level
	{
		set
		{
			if (textLevel == null)
				return;

			if (value == string.Empty)
			{
				textLevel.text = value;
				return;
			}

			textLevel.text = string.Format(textLevelFormat, value);
		}

		get
		{
			if (textLevel == null)
				return string.Empty;
			return textLevel.text;
		}
	}

	public string NextLevel
	{
		set
		{
			if (textNextLevel == null)
				return;

			if (value == string.Empty)
			{
				textNextLevel.text = value;
				return;
			}

			textNextLevel.text = string.Format(textLevelFormat, value);
		}
		get
		{
			if (textNextLevel == null)
				return string.Empty;
			return textNextLevel.text;
		}
	}

	public string NeedLevel
	{
		set
		{
			if (needLevel == null)
				return;

			if (value == string.Empty)
			{
				needLevel.text = string.Empty;
				return;
			}

			needLevel.text = string.Format(needLevelFormat, value);
		}
		get
		{
			if (needLevel == null)
				return string.Empty;
			return needLevel.text;
		}
	}

	public string Desc
	{
		set
		{
			if (textDesc == null)
				return;

			textDesc.text = value;
		}
		get
		{
			if (textDesc == null)
				return null;
			return textDesc.text;
		}
	}

	/// <summary>
	/// UI IsActive reports active-and-enabled within the hierarchy. The getter therefore reads
	/// false under an inactive parent, even right after the setter turned the object on.
	/// </summary>
	public bool Selected
	{
		get
		{
			if (imageSelect == null)
				return false;
			return imageSelect.IsActive();
		}

		set
		{
			if (imageSelect == null)
				return;

			imageSelect.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// Unlike the image-based flags, this one reads activeSelf, so it ignores the state of the
	/// parents.
	/// </summary>
	public bool UpgradeInProgress
	{
		get
		{
			if (upgradeInProgress == null)
				return false;
			return upgradeInProgress.activeSelf;
		}

		set
		{
			if (upgradeInProgress == null)
				return;

			upgradeInProgress.SetActive(value);
		}
	}

	public bool Upgrade
	{
		get
		{
			if (imageUpgrade == null)
				return false;
			return imageUpgrade.IsActive();
		}

		set
		{
			if (imageUpgrade == null)
				return;

			imageUpgrade.gameObject.SetActive(value);
		}
	}

	public bool BuyAlram
	{
		get
		{
			if (imageBuyAlram == null)
				return false;
			return imageBuyAlram.IsActive();
		}

		set
		{
			if (imageBuyAlram == null)
				return;

			imageBuyAlram.gameObject.SetActive(value);
		}
	}

	public bool Leader
	{
		get
		{
			if (imageLeader == null)
				return false;
			return imageLeader.IsActive();
		}

		set
		{
			if (imageLeader == null)
				return;

			imageLeader.gameObject.SetActive(value);
		}
	}

	public bool Striker
	{
		get
		{
			if (imageStriker == null)
				return false;
			return imageStriker.IsActive();
		}

		set
		{
			if (imageStriker == null)
				return;

			imageStriker.gameObject.SetActive(value);
		}
	}

	public bool LevelCondition
	{
		set
		{
			if (levelCondition == null)
				return;

			levelCondition.SetActive(value);
		}
	}

	public bool PriceCondition
	{
		set
		{
			if (priceCondition == null)
				return;

			priceCondition.SetActive(value);
		}
	}

	public bool UpgradeButton
	{
		get
		{
			if (butUpgrade == null)
				return false;
			return butUpgrade.IsActive();
		}

		set
		{
			if (butUpgrade == null)
				return;

			butUpgrade.gameObject.SetActive(value);
		}
	}

	public bool purchaseButton
	{
		get
		{
			if (butPurchase == null)
				return false;
			return butPurchase.IsActive();
		}

		set
		{
			if (butPurchase == null)
				return;

			butPurchase.gameObject.SetActive(value);
		}
	}

	public bool ButtonLock
	{
		get
		{
			if (buttonLock == null)
				return false;
			return buttonLock.activeSelf;
		}

		set
		{
			if (buttonLock == null)
				return;

			buttonLock.gameObject.SetActive(value);
		}
	}

	/// <summary>
	/// The label is recoloured after each text change against the chosen currency.
	/// </summary>
	public string Price
	{
		get
		{
			if (textPrice == null)
				return string.Empty;

			return textPrice.text;
		}

		set
		{
			if (textPrice == null)
				return;

			textPrice.text = value;
			RefreshDataPrice();
		}
	}

	public Sprite SmallIcon
	{
		get
		{
			if (imageSmallIcon == null)
				return null;

			return imageSmallIcon.sprite;
		}

		set
		{
			if (imageSmallIcon == null)
				return;

			imageSmallIcon.sprite = value;
		}
	}

	public Sprite PriceIcon
	{
		get
		{
			if (priceIcon == null)
				return null;

			return priceIcon.sprite;
		}

		set
		{
			if (priceIcon == null)
				return;

			priceIcon.sprite = value;
		}
	}

	public string Count
	{
		get
		{
			if (textCount == null)
				return null;

			return textCount.text;
		}

		set
		{
			if (textCount == null)
				return;

			textCount.text = value;
		}
	}

	public string WearPart
	{
		get
		{
			if (wearPart == null)
				return null;

			return wearPart.text;
		}

		set
		{
			if (wearPart == null)
				return;

			wearPart.text = value;
		}
	}

	/// <summary>
	/// A null sprite hides the image instead of showing an empty sprite.
	/// </summary>
	public Sprite GradeEdge
	{
		get { return gradeEdge.sprite; }
		set
		{
			if (gradeEdge == null)
				return;

			if (value != null)
			{
				gradeEdge.enabled = true;
				gradeEdge.sprite = value;
			}
			else
			{
				gradeEdge.enabled = false;
				gradeEdge.sprite = null;
			}
		}
	}

	public Sprite GradeString
	{
		get { return gradeString.sprite; }
		set
		{
			if (gradeString == null)
				return;

			if (value != null)
			{
				gradeString.enabled = true;
				gradeString.sprite = value;
			}
			else
			{
				gradeString.enabled = false;
				gradeString.sprite = null;
			}
		}
	}

	public Sprite CardStar
	{
		get { return cardStar.sprite; }
		set
		{
			if (cardStar == null)
				return;

			cardStar.sprite = value;
		}
	}


	public void HideIcon()
	{
		if (imageIcon == null)
			return;

		imageIcon.gameObject.SetActive(false);
	}


	/// <summary>
	/// Fades the icon to 20% alpha but keeps it active. ShowIcon restores full alpha.
	/// </summary>
	public void DisableIcon()
	{
		if (imageIcon == null)
			return;

		var c = imageIcon.color;
		c.a = 0.2f;
		imageIcon.color = c;
	}

	/// <summary>
	/// Also restores full visibility, so any later SetIcon undoes an earlier DisableIcon.
	/// </summary>
	public void SetIcon(Sprite sprite)
	{
		if (imageIcon == null)
			return;

		imageIcon.sprite = sprite;

		ShowIcon();
	}

	public void ShowIcon()
	{
		if (imageIcon == null)
			return;

		var c = imageIcon.color;
		c.a = 1f;
		imageIcon.color = c;

		imageIcon.gameObject.SetActive(true);
	}

	/// <summary>
	/// Looks up the character data by this panel's item guid, so ItemInfo must be set.
	/// </summary>
	public void SetWholeBody()
	{
		if (imageWholeBody == null)
			return;

		var characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(ItemInfo.guid);

		if (characterInfo == null)
			return;

		imageWholeBody.sprite = characterInfo.wholeBodyImage;
	}

	/// <summary>
	/// The fill is current/max, so 3 of 10 gives 0.3. The slider stays visible until the count
	/// reaches the max, and then the upgrade button appears instead.
	/// </summary>
	public void SetItemCountSliderData(int iCurrentCount, int iMaxCount)
	{
		if (sliderItemCount == null)
			return;

		sliderItemCount.GetComponent<Slider>().value = (float)iCurrentCount / iMaxCount;

		SetItemCount(iCurrentCount);

		sliderItemCount.gameObject.SetActive(iCurrentCount < iMaxCount);
		butUpgrade.gameObject.SetActive(iCurrentCount >= iMaxCount);
	}

	/// <summary>
	/// The level image is looked up with the current itemGrade, so the grade must be set first when
	/// both change.
	/// </summary>
	public void SetItemLevel(int level)
	{
		itemLevel = level;


		Level = itemLevel.ToString();

		if (ItemInfo != null)
		{
			var levelInfo = ItemInfo.GetLevelInfo(level, itemGrade);
			if (levelInfo != null && levelInfo.image != null)
			{
				SetIcon(levelInfo.image);
			}
		}

		if (OnLevelSetted != null)
			OnLevelSetted(this, itemLevel);
	}

	/// <summary>
	/// Stores the count and raises OnCountSetted even when there is no label. A count of 0 or less
	/// blanks the label and fades the icon.
	/// </summary>
	public void SetItemCount(int iCurrentCount)
	{
		item_count = iCurrentCount;

		if (OnCountSetted != null)
			OnCountSetted(this, item_count);

		if (textCount == null)
			return;

		if (iCurrentCount <= 0)
		{
			textCount.text = string.Empty;
			DisableIcon();
		}
		else
		{
			textCount.text = iCurrentCount.ToString();
			ShowIcon();
		}

		textCount.enabled = true;
	}

    /// <summary>
    /// Owned characters test grade-up, and other owned items test level-up. Catalog characters test
    /// the grade-1 purchase cost. A shop listing then overrides the result: the item is possible
    /// only if the owned stack of the price item covers the first price.
    /// </summary>
    void PossibleUpgradeAndPurchase()
    {
        bool possible = false;
        if (inventory_item != null)
        {
            if (inventory_item.iteminfo.type == ItemInfo.ItemType.Character)
            {
                possible = inventory_item.CheckGradeUp(false);
            }
            else
            {
                possible = inventory_item.CheckLevelUp(false);
            }

            UpgradeButton = possible;
            ButtonLock = !possible;
            purchaseButton = false;

            // When an upgrade is blocked, this shows either the level condition, when the needed
            // level exceeds the main character's level (for example 10 against 8), or the price
            // condition.
            if (!possible)
            {
                int level = inventory_item.iteminfo.GetNeedLevel(inventory_item.Level, inventory_item.Grade);
                NeedLevel = level.ToString();

                bool bLevel = level > Starter.API.Game.MainCharacterItem.Level;

                if (levelCondition != null)
                    levelCondition.SetActive(bLevel);

                if (priceCondition != null)
                    priceCondition.SetActive(!bLevel);
            }
        }
        else if (ItemInfo != null)
        {
            if (ItemInfo.type == ItemInfo.ItemType.Character)
            {
                ItemLevelInfo levelInfo = ItemInfo.GetGradeInfo(1);
                possible = CheckLevelInfoByfItemInfo(levelInfo);
            }

            purchaseButton = possible;
            UpgradeButton = false;
            ButtonLock = false;
        }

        var price = GetPriceOFShopItem();
        if (price != null)
        {
	        var item = Starter.API.Inventory.inventory.GetByItemGuid(price.item_guid);
	        if (item != null)
		        possible = item.Count >= price.count;
	        else
		        possible = false;
	        ButtonLock = !possible;
        }

        Upgrade = possible;
    }

    void ShowObject(bool bInventory)
    {
        for (int i = 0; i < showObjectIfInventoryitem.Length; i++)
        {
            if (showObjectIfInventoryitem[i] == null)
                continue;

            showObjectIfInventoryitem[i].SetActive(bInventory);
        }

        for (int i = 0; i < showObjectIfItemInfo.Length; i++)
        {
            if (showObjectIfItemInfo[i] == null)
                continue;

            showObjectIfItemInfo[i].SetActive(!bInventory);
        }
    }

    /// <summary>
    /// Returns false for missing info or missing prices. Otherwise the result comes from the
    /// manager's price check, called with false.
    /// </summary>
    private bool CheckLevelInfoByfItemInfo(ItemLevelInfo levelInfo_)
    {
        if (levelInfo_ == null)
            return false;

        if (levelInfo_.prices == null)
            return false;

        if (!GameManager.instance.CheckPrices(levelInfo_.prices, false))
            return false;

        return true;
    }

    /// <summary>
    /// Picks the first price whose item type equals materialGauge.typeFilter. The owned count stays
    /// 0 when the player has no entry. Returns false with both outputs 0 when nothing matches.
    /// </summary>
    private bool GetMaterialCount(ItemLevelInfo levelInfo, out int meterialCount, out int maxCount)
    {
        meterialCount = 0;
        maxCount = 0;

        if (ItemInfo == null)
            return false;

        if (levelInfo == null)
            return false;

        var price = levelInfo.prices.Find(r =>
        {
            return (r.iteminfo.type == materialGauge.typeFilter);
        });

        if (price == null)
            return false;

        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(price.item_guid);
        if (item != null)
        {
            meterialCount = item.Count;
        }

        maxCount = price.count;

        return true;
    }

    /// <summary>
    /// Equipment-position slots are skipped here, because ParentItem_Slot resolves them through a
    /// parent.
    /// </summary>
    public void GameManager_OnChangeItemBySelectedItem()
    {
        if (GameManager.instance == null)
            return;

        if (slotInfo == null || string.IsNullOrEmpty(slotInfo.name) || slotInfo.position == ItemSlotInfo.SlotPosition.Equipment)
            return;

        EquipmentContainer container = null;

        // The container comes from the parent: group equipment, the character's own equipment, or
        // the item's socket equipment. Otherwise it falls back to the manager's container for the
        // slot position.
        if (parentItem != null && parentItem.inventory_item != null)
        {
            if(parentItem.inventory_item.iteminfo.type == ItemInfo.ItemType.Group)
            {
                container = GameSaveData.instance.playerData.groupEquipment;
            }
            else if (parentItem.inventory_item.iteminfo.type == ItemInfo.ItemType.Character)
            {
                // 캐릭터는 나에게 쓴다
                var csd = GameSaveData.instance.playerData.GetCharacter(parentItem.inventoryItemUid);
                container = csd.equipment;
            }
            else
            {
                container = GameSaveData.instance.playerData.GetItemEquipments(parentItem.inventoryItemUid);
            }
        }
        if (container == null)
            container = GameManager.instance.GetEquipmentContainerOfType(slotInfo.position);

        if (container == null)
            return;

        var invenItem = container.GetEquipmentBySlotName(slotInfo.name, eCharacterGroupType);

        SetInventoryItem(invenItem);
    }

    /// <summary>
    /// Highlights the item when it is equipped in either a character position or a group position.
    /// </summary>
    public void SetEquipItem(string item_guid)
    {
        if (imageSelect == null)
            return;

        bool equip_character = GameManager.instance.IsEquip(item_guid, ItemSlotInfo.SlotPosition.Character);
        bool equip_group = GameManager.instance.IsEquip(item_guid, ItemSlotInfo.SlotPosition.Group);

        if (equip_character || equip_group == true)
            Selected = true;
        else
            Selected = false;
    }

    public void OnEquip()
    {
        if (GameManager.instance == null)
            return;

        Equip(null);
    }


    /// <summary>
    /// True when an entry is bound and at least one slot type matches the item's equip slot.
    /// </summary>
    public bool IsEquipable(string slot_name)
    {
        if (GameManager.instance == null)
            return false;

        if (inventory_item== null)
            return false;

        var slots = ItemManager.instance.equipSlotTypes.FindAll(r => r.type == ItemInfo.equipSlot);

        if (slots.Count == 0)
            return false;

        return true;
    }


    /// <summary>
    /// An empty slot name is resolved from the item's guid before the request is sent.
    /// </summary>
    public void Equip(string slot_name)
    {
        if (GameManager.instance == null)
            return;

        if (inventory_item == null)
            return;

        if (string.IsNullOrEmpty(slot_name))
        {
            slot_name = GameManager.instance.GetSlotNameByItemGuid(inventory_item.item_guid);
        }

        GameServer.Proxy.Req_Equip(HostID.HostID_Server, RmiContext.ReliableSend, inventory_item.uid, slot_name, 0);
    }

    /// <summary>
    /// Branches on the item's slot position. Group position finds the item in the current group.
    /// Character position uses the parent's character or searches every character. Equipment
    /// position searches every item's socket container.
    /// </summary>
    public void Unequip()
    {
        if (GameManager.instance == null)
            return;

        if (inventory_item == null)
            return;

        switch (this.inventory_item.iteminfo.EquipSlotInfo.position)
        {
            case ItemSlotInfo.SlotPosition.Group:
                EquipmentContainer container = GameSaveData.instance.playerData.groupEquipment;
                Equipment selectedItem = container.Equipments.Find(r =>
                {
                    return r.inventory_item_uid == this.inventory_item.uid && r.id == (byte)eCharacterGroupType;
                });
                if (selectedItem != null)
                {
                    GameServer.Proxy.Req_Unequip(HostID.HostID_Server, RmiContext.ReliableSend, selectedItem.slotname, eCharacterGroupType);
                }
                break;
            case ItemSlotInfo.SlotPosition.Character:
                // Without a parent, the first character found holding the entry is unequipped, and
                // the search stops there.
                long character_uid = 0;
                if (parentItem != null && parentItem.inventory_item != null)
                {
                    character_uid = parentItem.inventory_item.uid;

                    CharacterSaveData csd;
                    if (GameSaveData.instance.playerData.characters.TryGetValue(character_uid, out csd))
                    {
                        Equipment item = csd.equipment.Equipments.Find(r =>
                        {
                            return r.inventory_item_uid == this.inventory_item.uid;
                        });

                        if (item != null)
                            GameServer.Proxy.Req_UnequipFromSocket(HostID.HostID_Server, RmiContext.ReliableSend, character_uid, item.slotname);
                    }
                }
                else
                {
                    foreach (var pc in GameSaveData.instance.playerData.characters)
                    {
                        Equipment item = pc.Value.equipment.Equipments.Find(r =>
                        {
                            return r.inventory_item_uid == this.inventory_item.uid;
                        });

                        if (item != null)
                        {
                            character_uid = pc.Key;
                            GameServer.Proxy.Req_UnequipFromSocket(HostID.HostID_Server, RmiContext.ReliableSend, character_uid, item.slotname);
                            break;
                        }
                    }
                }
                break;
            case ItemSlotInfo.SlotPosition.Equipment:
                // The key of the container that holds the entry is the owning item's uid, which
                // the request needs.
                foreach (var ie in GameSaveData.instance.playerData.itemEquipments)
                {
                    long item_uid = ie.Key;
                    EquipmentContainer itemEquipment = ie.Value;

                    Equipment item = itemEquipment.Equipments.Find(r =>
                    {
                        return r.inventory_item_uid == this.inventory_item.uid;
                    });

                    if (item != null)
                    {
                        GameServer.Proxy.Req_UnequipFromSocket(HostID.HostID_Server, RmiContext.ReliableSend, item_uid, item.slotname);
                        break;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Resolves the slot name from the bound entry's guid, so an entry must be bound.
    /// </summary>
    public void OnUnequipByItemID()
    {
        if (GameManager.instance == null)
            return;

        string slot_name = GameManager.instance.GetSlotNameByItemGuid(inventory_item.item_guid);
        GameServer.Proxy.Req_Unequip(HostID.HostID_Server, RmiContext.ReliableSend, slot_name, eCharacterGroupType);
    }

	/// <summary>
	/// Returns early without an entry. With an entry, the manager receives the bound entry to use.
	/// </summary>
	public void OnUseEquipment()
	{
		if (inventory_item == null)
			return;

		if (GameManager.instance == null)
			return;

		if(setSkkillOfSpawnlocalCharacter)
		{
			GameManager.instance.UseEquipmentbyInventoryItem(inventory_item);
		}
		else if (inventory_item != null)
		{
			GameManager.instance.UseEquipmentbyInventoryItem(inventory_item);
		}
		else
		{
			if (slotInfo == null || string.IsNullOrEmpty(slotInfo.name))
			{
				string slot_name = GameManager.instance.GetSlotNameByItemGuid(inventory_item.item_guid);
				GameManager.instance.UseEquipment(slot_name);
			}
			else
			{
				GameManager.instance.UseEquipment(slotInfo.name);
			}
		}
		
	}

	/// <summary>
	/// Passes the current mouse screen position to the manager.
	/// </summary>
	public void OnSaveSelectTarget()
	{
		if (GameManager.instance == null)
			return;

		GameManager.instance.SaveSelectTarget(Input.mousePosition);
	}

	public void GameManager_OnSelectSlot(string slotName_)
	{

	}

    /// <summary>
    /// A Proficiency item is adopted only while no entry is shown and the guid matches. A Character
    /// item is adopted on any matching addition, even when it replaces a shown entry.
    /// </summary>
    private void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
    {
        if (invenItem == null)
            return;

        if (ItemInfo == null)
            return;

        if (invenItem.iteminfo.type == ItemInfo.ItemType.Proficiency)
        {
            if (inventory_item == null)
            {
                if (invenItem.iteminfo.guid == ItemInfo.guid)
                {
                    StartCoroutine(DelayedSetInventoryItem(invenItem));
                }
            }
        }
        else if (invenItem.iteminfo.type == ItemInfo.ItemType.Character)
        {
            if (invenItem.iteminfo.guid != ItemInfo.guid)
            return;

            StartCoroutine(DelayedSetInventoryItem(invenItem));
        }
    }

    private IEnumerator DelayedSetInventoryItem(InventoryItem item)
    {
        // RemoveInventoryItem 후 AddInventoryItem 됨으로 AddInventoryItem 직후에 처리 하지 않고 다음틱에 바꿔준다.
        yield return null;

        SetInventoryItem(item);
    }

    /// <summary>
    /// The uid is compared because the handler is shared. The panel is cleared first, and then
    /// removed is invoked.
    /// </summary>
    private void Inventory_OnItemRemoved(InventoryItem item, CharacterGroup eCharacterGroup)
    {
        if (inventory_item == null)
            return;

        if (inventory_item.uid != item.uid)
            return;

        SetInventoryItem(null);

        if (removed != null)
            removed.Invoke();

    }

    public void OnRefreshCharacterWearItem()
    {
        GameManager.instance.RefreshCharacterWearItem(ItemInfo.character_guid);
    }

    /// <summary>
    /// Dereferences ItemInfo when either table is flagged. For example, 3 owned of 5 needed gives a
    /// fill of 0.6, the completion marker hidden, and the text "3 / 5".
    /// </summary>
    void SetGaugeMaterialCount()
    {
        if (materialGauge.gauge == null && materialGauge.value == null && materialGauge.completion == null)
            return;

        int materialCount = 0;
        int maxCount = 0;

        if (materialGauge.referGradeTable)
        {
            int grade = (inventory_item != null) ? inventory_item.Grade : 1;

            var gradeInfo = ItemInfo.GetGradeInfo(grade + 1);

            GetMaterialCount(gradeInfo, out materialCount, out maxCount);
        }

        // When both tables are flagged, the level-table values replace the grade-table values.
        if (materialGauge.referLevelTable)
        {
            int level = (inventory_item != null) ? inventory_item.Level : 1;
            int grade = (inventory_item != null) ? inventory_item.Grade : 1;

            var levelInfo = ItemInfo.GetLevelInfo(level + 1, grade);

            GetMaterialCount(levelInfo, out materialCount, out maxCount);
        }

        if (materialGauge.gauge != null)
            materialGauge.gauge.GetComponent<Image>().fillAmount = (float)materialCount / maxCount;

        if (materialGauge.completion != null)
            materialGauge.completion.gameObject.SetActive(materialCount >= maxCount);

        if (materialGauge.value != null)
            materialGauge.value.text = string.Format("{0} / {1}", materialCount, maxCount);
    }

    /// <summary>
    /// A true result makes SetPrice stop, so a shop listing takes precedence over level and grade
    /// costs.
    /// </summary>
    bool SetPriceOFShopItem()
    {
        if (priceIcon == null && textPrice == null)
            return false;

        var price = GetPriceOFShopItem();
        if (price == null)
            return false;

        PriceIcon = price.iteminfo.image;
        Price = price.count.ToString();

        return true;
    }

    /// <summary>
    /// Uses the first shop whose listing matches this guid.
    /// </summary>
    Price GetPriceOFShopItem()
    {
        if (ItemInfo == null)
            return null;

        foreach (var shopdata in GameSaveData.instance.shopdatas)
        {
            ShopItemData itemdata = shopdata.items.Find(r =>
            {
            	if (r.Info == null)
            		return false;
            	return r.Info.item.item_guid == ItemInfo.guid;
            });

            if (itemdata == null)
                continue;

            // A matching listing without prices returns null, and later shops are not searched.
            if (CommonUtil.IsEmpty(itemdata.Info.prices))
                return null;

            return itemdata.Info.prices[0];
        }

        return null;
    }

    /// <summary>
    /// The shop price comes first. Otherwise Character items show the next-grade cost and Skill
    /// items the next-level cost, and other types keep the label as it is.
    /// </summary>
    void SetPrice()
    {
        if (ItemInfo == null)
            return;

        if (SetPriceOFShopItem())
            return;

        if (textPrice == null)
            return;

        string price = string.Empty;
        string priceGrade = string.Empty;

        if (inventory_item != null)
        {
            price = GetPrice(inventory_item.iteminfo.GetLevelInfo(inventory_item.Level + 1, inventory_item.Grade));
            priceGrade = GetPrice(inventory_item.iteminfo.GetGradeInfo(inventory_item.Grade + 1));
        }
        else
        {
            price = GetPrice(ItemInfo.GetLevelInfo(1, 1));
            priceGrade = GetPrice(ItemInfo.GetGradeInfo(1));
        }

        if (ItemInfo.type == ItemInfo.ItemType.Character)
            Price = priceGrade;

        if (ItemInfo.type == ItemInfo.ItemType.Skill)
            Price = price;
    }

    /// <summary>
    /// Marks the entry that holds the "main" slot as leader, and an entry in any other slot as
    /// striker. When the entry is not found, both flags stay off.
    /// </summary>
    public void setLeaderAndStriker(List<Equipment> equips_)
    {
        if (GameManager.character == null)
            return;

        if (ItemInfo == null)
            return;

        Leader = false;
        Striker = false;

        Equipment equip_character = equips_.Find(r =>
        {
            return r.inventory_item_uid == inventoryItemUid;
        });

        if (equip_character == null || equip_character.item == null)
            return;

        bool bLeader = equip_character.slotname == "main";

        Leader = bLeader;
        Striker = !bLeader;
    }


    /// <summary>
    /// Reuses existing children and instantiates only the shortfall, and children beyond maxGrade
    /// are hidden. With maxGrade 5 and level 2, children 0–1 are filled and 2–4 are empty, or
    /// hidden when showEmptyGrade is false.
    /// </summary>
    void SetGrade(Transform panel, GameObject element, int maxGrade, int level = 0)
    {
        if (panel == null || element == null)
            return;

        if (maxGrade == int.MaxValue)
            return;

        for (int i = 0; i < maxGrade; i++)
        {
            GameObject obj;

            if (i >= panel.childCount)
            {
                obj = Instantiate(element) as GameObject;
                obj.transform.SetParent(panel, false);
            }
            else
            {
                obj = panel.GetChild(i).gameObject;
                obj.SetActive(true);
            }

            bool full = false;

            if (level > i)
                full = true;

            obj.transform.GetChild(0).GetComponent<Image>().gameObject.SetActive(!full);
            obj.transform.GetChild(1).GetComponent<Image>().gameObject.SetActive(full == true ? true : false);

            if (!grade.showEmptyGrade)
            {
                obj.SetActive(full);
            }
        }

        for (int i = maxGrade; i < panel.childCount; i++)
        {
            panel.GetChild(i).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Uses the first Gold or jewel cost among Item-type prices. Otherwise it returns the current
    /// label, so missing data leaves the price unchanged.
    /// </summary>
    string GetPrice(ItemLevelInfo levelInfo_)
    {
        if (levelInfo_ == null)
            return Price;


        var price = levelInfo_.prices.Find(r =>
        {
            return r.iteminfo != null && (r.iteminfo.type == ItemInfo.ItemType.Item
                && (r.iteminfo.id == "Gold" || r.iteminfo.IsJewel)
            );
        });

        if (price == null)
            return Price;

        return price.count.ToString();
    }

    /// <summary>
    /// Draws every pip empty for the item's max grade. Without an item the max is 0, so every
    /// existing child is hidden.
    /// </summary>
    private void ResetGradeUI()
    {
        if (grade == null)
            return;

        int maxGrade = 0;
        if (ItemInfo != null)
        {
            maxGrade = ItemInfo.MaxGrade;
        }

        SetGrade(grade.currentGradePanel, grade.gradeElement, maxGrade, 0);
        SetGrade(grade.nextGradePanel, grade.gradeElement, maxGrade, 0);
    }

    public void OnShowMap()
    {
        GameManager.instance.OnShowMap(ItemInfo.guid);
    }

    public void SaveSlot()
    {
        GameManager.instance.SaveSelectSlot(slotInfo.name);
    }

    public void EquipPVPOtherPlayer()
    {
        GameManager.instance.EquipPVPOtherPlayer(ItemInfo);
    }

    /// <summary>
    /// An unowned item is treated as grade 1.
    /// </summary>
    private void SetGradeEdgeAndString()
    {
        int grade = (inventory_item != null) ? inventory_item.Grade : 1;

        SetItemGrade(grade);
    }

    /// <summary>
    /// The grade maps to list index grade-1, clamped at both ends. With 4 edge sprites, grade 6
    /// uses index 3, grade 3 uses index 2, and grade 0 uses index 0.
    /// </summary>
    public void SetItemGrade(int grade)
    {
        itemGrade = grade;

        if (OnGradeSetted != null)
            OnGradeSetted(this, grade);

        if (gradeData == null)
            return;

        GUIData_ItemGrade data = gradeData.GetComponent<GUIData_ItemGrade>();
        if (data == null)
            return;

        if (!CommonUtil.IsEmpty(data.gradeEdge))
        {
            if (grade <= 1)
                GradeEdge = data.gradeEdge[0];
            else
                GradeEdge = data.gradeEdge[(data.gradeEdge.Count < grade) ? data.gradeEdge.Count - 1 : grade - 1];
        }

        if (!CommonUtil.IsEmpty(data.gradeTextImage))
        {
            if (grade <= 1)
                GradeString = data.gradeTextImage[0];
            else
                GradeString = data.gradeTextImage[(data.gradeTextImage.Count < grade) ? data.gradeTextImage.Count - 1 : grade - 1];
        }
    }

    /// <summary>
    /// The edge and name colour come from the card entry whose slot type matches this item's equip
    /// slot. The star is always the first sprite in the list.
    /// </summary>
    private void SetCardData()
    {
        if (cardData == null)
            return;

        GUIData_Card data = cardData.GetComponent<GUIData_Card>();
        if (data == null)
            return;

        if (ItemInfo == null)
            return;

        GUIData_Card.CardEdge cardEdge = data.edges.Find(r =>
            { return r.slotInfo.type == ItemInfo.equipSlot; }
        );

        if (cardEdge == null)
            return;

        if (cardStar != null)
            CardStar = data.stars[0];

        if (useCardDescriptionEdge)
            GradeEdge = cardEdge.descriptionEdge;
        else
            GradeEdge = cardEdge.edge;

        if (textName != null)
            textName.color = cardEdge.color;
    }

    /// <summary>
    /// A socket-equipped entry asks for confirmation before selling.
    /// </summary>
    public void OnSellItem()
    {
        if (inventory_item == null)
            return;

        if (inventory_item.IsSocketEquiped())
        {
            Starter.API.UI.MessageBox.ShowOKCancel(I2.Loc.ScriptLocalization.Get("Notice"), I2.Loc.ScriptLocalization.Get("Item_Sell_WarnSocket"), () =>
            {
                ProcessSell();
            });
        }
        else
        {
            ProcessSell();
        }
    }

    /// <summary>
    /// Sends a single-entry map keyed by this entry's uid.
    /// </summary>
    void ProcessSell()
    {
        Dictionary<long, int> items = new Dictionary<long, int>
        {
            { inventory_item.uid, 1 }
        };

        GameServer.Proxy.Req_SellItem(HostID.HostID_Server, RmiContext.ReliableSend, items);
    }

    public void OpenBox()
    {
        if (inventory_item == null)
            return;

        GameServer.Proxy.Req_OpenBox(HostID.HostID_Server, RmiContext.ReliableSend, inventory_item.uid);
    }

    /// <summary>
    /// Broadcasts through the manager, and every panel's material handlers below react to it.
    /// </summary>
    public void SelectMaterial(bool upgradeInProgress_)
    {
        if (inventory_item == null)
            return;

        GameManager.instance.SelectedMaterialItem(inventoryItemUid, upgradeInProgress_);
    }

    public void RemoveMaterial()
    {
        if (inventory_item== null)
            return;

        GameManager.instance.RemoveMaterialItem(inventoryItemUid);
    }

    /// <summary>
    /// During an upgrade, only the progress marker follows the selection. Otherwise, while the
    /// inventory window is hidden, the highlight follows and the progress marker clears.
    /// </summary>
    private void GameManager_OnSelectedMaterialItem(long inventorytemUID_, bool upgradeInProgress_)
    {
        if (upgradeInProgress_)
        {
            UpgradeInProgress = (inventoryItemUid == inventorytemUID_);
        }
        else if(!GUI_Inventory.isVisible)
        {
            Selected = (inventoryItemUid == inventorytemUID_);
            UpgradeInProgress = false;
        }
    }

    /// <summary>
    /// Clears the highlight of the matching panel, and also its progress marker while the inventory
    /// window is visible.
    /// </summary>
    private void GameManager_OnRemoveMaterialItem(long inventorytemUID_)
    {
        if(GUI_Inventory.isVisible)
        {
            if (inventoryItemUid == inventorytemUID_)
            {
                UpgradeInProgress = false;
                Selected = false;
            }
        }
        else
        {
            if (inventoryItemUid == inventorytemUID_)
            {
                Selected = false;
            }
        }
    }

    /// <summary>
    /// An empty panel plays feedback when the container has something in its slot for that group. A
    /// bound panel plays only for its own entry.
    /// </summary>
    void GameManager_EquipmentContainer(EquipmentContainer equipmentContainer, InventoryItem inventoryItem, CharacterGroup eCharacterGroup )
    {
        if (inventoryItemUid == 0)
        {
            InventoryItem target = equipmentContainer.GetEquipmentBySlotName(slotInfo.name, eCharacterGroup);
            if (target == null)
                return;
        }
        else
        {
            if (inventoryItemUid != inventoryItem.uid)
                return;
        }

        successFeedback.Play();
    }

    public void PlayEffet()
    {
        if (successFeedback == null)
            return;

        successFeedback.Play();
    }

    /// <summary>
    /// A shop penalty shows the operator error and blocks the purchase.
    /// </summary>
    public void BuyShopItem()
    {
        if(Starter.API.Game.IsPenalty(Packet.PenaltyType.Shop))
        {
            ServerBase.ShowErrorMessage(Packet.ErrorCode.ThisActionIsNotAllowedByOperator);
            return;
        }
	    
        StartCoroutine(CoPlayEffect());
    }

    /// <summary>
    /// Every shop is scanned, so the last matching listing wins. When none matches, both guids stay
    /// empty. The effect plays, and the request is sent 0.3 s later.
    /// </summary>
    private IEnumerator CoPlayEffect()
    {
        string shopguid = string.Empty;
        string shopItemGuid = string.Empty;

        foreach (var shopdata in GameSaveData.instance.shopdatas)
        {
            ShopItemData itemdata = shopdata.items.Find(r => r.Info != null && r.Info.item.item_guid == itemGuid);

            if (itemdata == null)
                continue;

            shopguid = shopdata.shopguid;
            shopItemGuid = itemdata.shopitemguid;
        }

        PlayEffet();

        yield return new WaitForSeconds(0.3f);

        GameServer.Proxy.Req_BuyItemOfShop(HostID.HostID_Server, RmiContext.ReliableSend, shopguid, shopItemGuid);
    }


    /// <summary>
    /// Fills the panel from the spawned character's equipment in this slot, and does nothing when
    /// the slot is empty.
    /// </summary>
    void GameManager_OnLocalPlayerSpawn(Character obj)
    {
        var equip = GameManager.character.equipments.Find(r => r.slotname == slotInfo.name);

        if (equip != null && equip.item != null)
            SetInventoryItem(equip.item);
    }

}
