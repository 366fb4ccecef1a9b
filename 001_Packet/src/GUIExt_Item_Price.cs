/*
 * Shows a price or an item count, with its icon, for the item held by a GUIData_Item, and
 * priceType picks which figure. Awake hooks the item's OnChanged and the optional number stepper.
 * Every trigger (item change, stepper change, enable, and inventory change when counts are shown)
 * refreshes the cached item fields or addCount and then runs SetPrice. GradePrice reads a price
 * list from the grade-1 info, the inventory item's grade-up prices or the item info's prices. Shop
 * looks the item up in the saved shop data, multiplies the price by the stepper count and colours
 * the text against what the player holds.
 */
using I2.Loc;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUIExt_Item_Price : MonoBehaviour
{
	public enum PriceType
	{
		None,
		LevelPrice,
		GradePrice,
		Shop
	}

	/// <summary>
	/// Chooses the branch in SetPrice; None and LevelPrice leave the text and icon untouched.
	/// </summary>
	public PriceType priceType;

	public GUIData_Item itemdata;

	public Image priceIcon;

	public TextMeshProUGUI textPrice;

	public bool haveItemCount;

	public bool showCountWhenMaxGrade;

	public GUI_NumberUpAndDown guiNumberUpDown;

	public UnityEvent lackPrice;

	/// <summary>
	/// Flag mask tested against each price's item type. The first price sharing any flag is used,
	/// and if none does, the list's front entry is used.
	/// </summary>
	[EnumFlags]
	public ItemInfo.ItemType typeFilter;

	public Color AvailableColor = new Color(0.9019608f, 0.70980394f, 0.34117648f);

	public Color UnavailableColor = new Color(0.9647059f, 0.30588236f, 0.15686275f);

	private InventoryItem inventory_item;

	private ItemInfo iteminfo;

	private Price currentItemPrice;

	/// <summary>
	/// Multiplier from the number stepper, applied to shop prices only; ResetItemData sets it back
	/// to 1 whenever the item data is re-read.
	/// </summary>
	private int addCount = 1;

	/// <summary>
	/// Reads and writes the price label. With no label, the getter yields an empty string and the
	/// setter does nothing. ApplyPriceData parses this text back into a number.
	/// </summary>
	public string Price
	{
		get
		{
			if (textPrice == null)
			{
				return string.Empty;
			}
			return textPrice.text;
		}
		set
		{
			if (!(textPrice == null))
			{
				textPrice.text = value;
			}
		}
	}

	public Sprite PriceIcon
	{
		get
		{
			if (priceIcon == null)
			{
				return null;
			}
			return priceIcon.sprite;
		}
		set
		{
			if (!(priceIcon == null))
			{
				priceIcon.sprite = value;
			}
		}
	}

	private void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		if (guiNumberUpDown != null)
		{
			guiNumberUpDown.OnChanged += OnNumberUpAndDown;
		}
		// Runs once at startup so the cached item fields and the label match the current item
		// before any change event arrives.
		Itemdata_OnChanged(itemdata);
	}

	private void OnEnable()
	{
		ResetItemData();
		SetPrice();
		// Subscribes only when a held count is displayed; OnDisable tests the same condition,
		// which keeps subscribe and unsubscribe paired.
		if (haveItemCount || showCountWhenMaxGrade)
		{
			Starter.API.Inventory.inventory.Changed += Inventory_Changed;
		}
	}

	private void OnDisable()
	{
		if (haveItemCount || showCountWhenMaxGrade)
		{
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
		}
	}

	private void Inventory_Changed()
	{
		SetPrice();
	}

	private void ResetItemData()
	{
		inventory_item = itemdata.inventory_item;
		iteminfo = itemdata.ItemInfo;
		addCount = 1;
	}

	private void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
		if (guiNumberUpDown != null)
		{
			guiNumberUpDown.OnChanged -= OnNumberUpAndDown;
		}
	}

	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		ResetItemData();
		SetPrice();
	}

	private void OnNumberUpAndDown(int count)
	{
		addCount = count;
		SetPrice();
	}

	private void SetPrice()
	{
		if (!(iteminfo == null))
		{
			switch (priceType)
			{
			case PriceType.LevelPrice:
				break;
			case PriceType.GradePrice:
				SetGrade();
				break;
			case PriceType.Shop:
				SetPriceOfShopItem();
				break;
			}
		}
	}

	private void ApplyPriceData(string priceItem)
	{
		// The shown total, already multiplied by addCount, is compared with the held count of the
		// price item. For example, a label of 300 with 250 held turns the text UnavailableColor
		// and fires lackPrice, while 300 held counts as enough.
		int result = (!string.IsNullOrEmpty(Price)) ? int.Parse(Price) : 0;
		InventoryItem byItemGuid = Starter.API.Inventory.inventory.GetByItemGuid(priceItem);
		int num = (byItemGuid != null) ? byItemGuid.Count : 0;
		if (num < result)
		{
			textPrice.color = UnavailableColor;
			lackPrice.Invoke();
		}
		else
		{
			textPrice.color = AvailableColor;
		}
	}

	private void SetGrade()
	{
		List<Price> list = new List<Price>();
		// Max-grade mode shows the player's total of the grade-1 price item whether or not
		// haveItemCount is set.
		if (showCountWhenMaxGrade)
		{
			if (itemdata.ItemInfo != null)
			{
				ItemLevelInfo gradeInfo = itemdata.ItemInfo.GetGradeInfo(1);
				if (gradeInfo != null)
				{
					list = gradeInfo.prices;
				}
			}
			if (list.Count <= 0)
			{
				return;
			}
			Price price = list.Find((Price r) => (r.iteminfo.type & typeFilter) != 0);
			if (price == null)
			{
				price = CommonUtil.Front(list);
			}
			PriceIcon = price.iteminfo.image;
			int itemAllCountByGuid = Starter.API.Inventory.inventory.GetItemAllCountByGuid(price.item_guid);
			Price = itemAllCountByGuid.ToString();
		}
		else
		{
			// An owned item uses its grade-up prices, otherwise the item info's prices are used;
			// if both are missing the list stays empty and nothing is updated.
			if (itemdata.inventory_item != null)
			{
				list = itemdata.inventory_item.gradeup_prices;
			}
			else if (itemdata.ItemInfo != null)
			{
				list = itemdata.ItemInfo.prices;
			}
			if (list.Count <= 0)
			{
				return;
			}
			Price price2 = list.Find((Price r) => (r.iteminfo.type & typeFilter) != 0);
			if (price2 == null)
			{
				price2 = CommonUtil.Front(list);
			}
			PriceIcon = price2.iteminfo.image;
			// haveItemCount switches the label from the price amount to how many of the price item
			// the player owns in total.
			if (haveItemCount)
			{
				int itemAllCountByGuid2 = Starter.API.Inventory.inventory.GetItemAllCountByGuid(price2.item_guid);
				Price = itemAllCountByGuid2.ToString();
			}
			else
			{
				Price = price2.count.ToString();
			}
		}
	}

	/// <summary>
	/// Returns false, leaving the icon and text as they were, when no shop entry or price is found.
	/// </summary>
	private bool SetPriceOfShopItem()
	{
		Price priceOFShopItem = GetPriceOFShopItem();
		if (priceOFShopItem == null)
		{
			return false;
		}
		PriceIcon = priceOFShopItem.iteminfo.image;
		// For example, a unit price of 50 with the stepper at 3 shows 150.
		Price = (priceOFShopItem.count * addCount).ToString();
		ApplyPriceData(priceOFShopItem.item_guid);
		return true;
	}

	private Price GetPriceOFShopItem()
	{
		if (iteminfo == null)
		{
			return null;
		}
		// Scans the saved shops in order and stops at the first entry selling this item. Only that
		// entry's first price is used, and an entry with no prices returns null without trying
		// later shops.
		foreach (ShopData shopdata in GameSaveData.instance.shopdatas)
		{
			ShopItemData shopItemData = shopdata.items.Find((ShopItemData r) => r.Info != null && r.Info.item.item_guid == iteminfo.guid);
			if (shopItemData != null)
			{
				if (CommonUtil.IsEmpty(shopItemData.Info.prices))
				{
					return null;
				}
				return shopItemData.Info.prices[0];
			}
		}
		return null;
	}
}
