/*
 * Shows how much of one required material the player owns against the amount needed for the next
 * level, the next grade or acquiring the item, according to category, as text, a gauge, an icon
 * and state colours. The material is chosen from the price list by the selectItem guid when set,
 * and otherwise by typeFilter. The required amount is multiplied by the count from the number
 * selector. While the component is enabled, inventory changes, the selector and one item event
 * chosen by category each trigger RefreshMaterials, and cached counts skip redraws that would
 * change nothing.
 */
using TMPro;
using UnityEngine;

using UnityEngine.UI;
using static ItemInfo;

public class GUIExt_Item_Materials : MonoBehaviour
{
    public enum Category
    {
        LevelUpPrice,
        GradeUpPrice,
        GetPrice,
    }

    public GUIData_Item itemdata;
    public Image icon;
    [TooltipAttribute("{0} replace to current count.\n{1} replace to next level count")]
    public string text_format = "{0} / {1}";
    [Space()]
    public TextMeshProUGUI textCount;
    public TextMeshProUGUI textExtraCount;
    public string text_extraCountFormat = "{0}";
    /// <summary>
    /// When true, the extra text shows the required amount; otherwise it shows the shortfall, so
    /// needing 10 while owning 4 shows 6, and owning more shows 0.
    /// </summary>
    public bool haveMaterialCount = false;
    public Image gauge;
    /// <summary>
    /// When set, the fill is written as 1 − value, so owning a quarter of the amount shows 0.75.
    /// </summary>
    public bool reverseGauge = false;

    

    [Space()]
    public Category category;
    [EnumFlags]
    public ItemType typeFilter;
    [ItemGuid]
    public string selectItem;

    [Space()]
    public TextMeshProUGUI[] stateFontColor;

    InventoryItem inventory_item;
    ItemInfo iteminfo;

    /// <summary>
    /// Multiplier for the required amount, taken from the number selector; it starts at 1.
    /// </summary>
    int addCount = 1;

    public GUI_NumberUpAndDown guiNumberupAndDown;

    /// <summary>
    /// Active only when the owned count exactly equals the required count.
    /// </summary>
    public GameObject fillObject;

    float gauge_fill
    {
        get
        {
            if (gauge != null)
                return gauge.fillAmount;
            return 0;
        }
        set
        {
            if (gauge != null)
                gauge.fillAmount = reverseGauge ? 1 - value : value;
        }
    }

    /// <summary>
    /// The last drawn counts; -1 matches no real pair, so the next draw is not skipped. The MAX
    /// branches reset them to -1 so that leaving MAX redraws.
    /// </summary>
    int cacheCount = -1;
    int cacheMaxCount = -1;

    void Awake ()
	{
		if ( itemdata == null )
			itemdata = GetComponent<GUIData_Item>();
	}
	/// <summary>
	/// Subscribes, then runs the handler at once to bind the current item.
	/// </summary>
	void OnEnable ()
	{
		if ( itemdata != null )
			itemdata.OnChanged += Itemdata_OnChanged;

		Itemdata_OnChanged( itemdata );
	}
	void OnDisable ()
	{
		DetachCallbacks();

		if ( itemdata != null )
			itemdata.OnChanged -= Itemdata_OnChanged;
	}

	/// <summary>
	/// Detaches from the old item before reading the new one, so that the old item's events no
	/// longer reach this view.
	/// </summary>
	void ResetItemData ()
	{
		DetachCallbacks();

		inventory_item = itemdata.inventory_item;
		iteminfo = itemdata.ItemInfo;

		AttachCallbacks();
	}

	void AttachCallbacks ()
	{
		if ( Starter.API.Inventory.inventory != null )
			Starter.API.Inventory.inventory.Changed += Inventory_Changed;

		if ( guiNumberupAndDown != null )
			guiNumberupAndDown.OnChanged += OnNumberUpAndDown;

		if ( inventory_item == null )
			return;

		// Only the item event that matches the category is subscribed.
		switch ( category )
		{
			case Category.LevelUpPrice:
				inventory_item.OnLevelChangedCallback += Inventory_item_OnLevelUpCallback;
				break;
			case Category.GradeUpPrice:
				inventory_item.OnGradeChangedCallback += Inventory_item_OnGradeUpCallback;
				break;
			case Category.GetPrice:
				inventory_item.OnCountChangedCallback += Inventory_item_OnCountChangedCallback;
				break;
		}
	}

	void DetachCallbacks ()
	{
		if ( Starter.API.Inventory.inventory != null )
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;

		if ( guiNumberupAndDown != null )
			guiNumberupAndDown.OnChanged -= OnNumberUpAndDown;

		if ( inventory_item == null )
			return;

		// All three are removed whatever the category, because removing a handler that is not
		// subscribed changes nothing.
		inventory_item.OnLevelChangedCallback -= Inventory_item_OnLevelUpCallback;
		inventory_item.OnGradeChangedCallback -= Inventory_item_OnGradeUpCallback;
		inventory_item.OnCountChangedCallback -= Inventory_item_OnCountChangedCallback;
	}

	private void Inventory_item_OnGradeUpCallback ( InventoryItem item, int level )
	{
		RefreshMaterials();
	}

	private void Inventory_item_OnLevelUpCallback ( InventoryItem item, int level )
	{
		RefreshMaterials();
	}

	private void Inventory_item_OnCountChangedCallback ( InventoryItem item, int count, int old_count )
	{
		RefreshMaterials();
	}

	private void Inventory_Changed ()
	{
		RefreshMaterials();
	}

    private void OnNumberUpAndDown( int count )
    {
        addCount = count;
        RefreshMaterials();
    }

    void Itemdata_OnChanged ( GUIData_Item obj )
	{
		DetachCallbacks();

		// ResetItemData detaches again; this second pass finds nothing subscribed.
		ResetItemData();

		RefreshMaterials();
	}

    void RefreshMaterials ()
	{
		// With no item info, zeros are drawn once; while the cache holds 0 and 0, later calls
		// return early.
		if ( iteminfo == null )
		{
            if(cacheCount == 0 && cacheMaxCount == 0)
                return;

            if ( textCount != null )
				textCount.text = string.Format( text_format, 0, 0 );
            if ( textExtraCount != null )
                textExtraCount.text = string.Format(text_extraCountFormat, 0);
			gauge_fill = 0;
            cacheCount = 0;
            cacheMaxCount = 0;
			return;
		}

		int materialCount = 0;
		int maxCount = 0;

		switch ( category )
		{
			case Category.LevelUpPrice:
                {
                    // At max level, the view shows MAX and a full gauge and clears the cache.
                    if (inventory_item != null && inventory_item.MaxLevel == inventory_item.Level)
                    {
                        if (textCount != null)
                            textCount.text = string.Format("MAX");
                        gauge_fill = 1;
                        cacheCount = -1;
                        cacheMaxCount = -1;
                    }
                    else
                    {
                        // With no inventory item, the requirement shown is the one for level 2 at
                        // grade 1.
                        var level = (inventory_item != null) ? inventory_item.Level : 1;
                        var grade = (inventory_item != null) ? inventory_item.Grade : 1;

                        var info = iteminfo.GetLevelInfo(level + 1, grade);
                        if (info != null)
                            RefreshIcon(info.prices);
                        GetMaterialCount(info, out materialCount, out maxCount);

                        RefreshTextAndGauge(materialCount, maxCount);
                    }
                }
				break;
			case Category.GradeUpPrice:
                {
                    if(inventory_item != null && iteminfo.MaxGrade == inventory_item.Grade)
                    {
                        if (textCount != null)
                            textCount.text = string.Format("MAX");
                        gauge_fill = 1;
                        cacheCount = -1;
                        cacheMaxCount = -1;
                    }
                    else
                    {
                        // Grade defaults to 0 here, so without an inventory item the first grade
                        // step is shown.
                        var grade = (inventory_item != null) ? inventory_item.Grade : 0;
                        var info = iteminfo.GetGradeInfo(grade + 1);
                        if (info != null)
                            RefreshIcon(info.prices);

                        GetMaterialCount(info, out materialCount, out maxCount);

                        RefreshTextAndGauge(materialCount, maxCount);
                    }
                }
				break;
			case Category.GetPrice:
                {
                    // Acquisition cost comes from the item info's own price list.
                    RefreshIcon(iteminfo.prices);
                    GetMaterialCount(iteminfo.prices, out materialCount, out maxCount);

                    RefreshTextAndGauge(materialCount, maxCount);
                }
				break;
		}
	}

    /// <summary>
    /// Uses the first price whose item matches the guid or the type; if nothing matches, the sprite
    /// is left as it was.
    /// </summary>
    void RefreshIcon(System.Collections.Generic.List<Price> prices)
    {
        if (icon == null)
            return;
        if (prices == null)
            return;
        if (CommonUtil.IsEmpty(prices))
            return;

        Price price;

        if (!string.IsNullOrEmpty(selectItem))
        {
            price = prices.Find(r => r.iteminfo.guid == selectItem);
        }
        else
        {
            // Compared with ==, so a filter that combines several flags matches only a type that
            // equals the same combination.
            price = prices.Find(r => r.iteminfo.type == typeFilter);
        }

        if (price == null || price.iteminfo == null)
            return;

        icon.sprite = price.iteminfo.image;
    }

    /// <summary>
    /// Example: a price of 5 with addCount 2 needs 10; owning 4 gives the short colour, "4 / 10",
    /// an extra text of 6, a gauge of 0.4 and fillObject hidden.
    /// </summary>
    void RefreshTextAndGauge( int materialCount, int maxCount )
    {
        if(cacheCount == materialCount && cacheMaxCount == maxCount)
        {
            return;
        }

        cacheCount = materialCount;
        cacheMaxCount = maxCount;

        if ( stateFontColor != null && stateFontColor.Length > 0 )
        {
            if ( materialCount >= maxCount && stateFontColor[0] != null )
            {
                if ( textCount != null )
                    textCount.color = stateFontColor[0].color;
                if ( textExtraCount != null )
                    textExtraCount.color = stateFontColor[0].color;
            }
            else if ( materialCount < maxCount && stateFontColor.Length > 1 && stateFontColor[1] != null )
            {
                if ( textCount != null )
                    textCount.color = stateFontColor[1].color;
                if ( textExtraCount != null )
                    textExtraCount.color = stateFontColor[1].color;
            }
        }

        if ( textCount != null )
            textCount.text = string.Format( text_format, materialCount, maxCount );
        if ( textExtraCount != null )
        {
            if(haveMaterialCount)
            {
                textExtraCount.text = string.Format(text_extraCountFormat, maxCount);

            }
            else
            {
                textExtraCount.text = string.Format(text_extraCountFormat, Mathf.Max(maxCount - materialCount, 0));
            }
        }
        // A required count of zero leaves the gauge empty instead of dividing by zero.
        gauge_fill = maxCount != 0 ? (float)materialCount / (float)maxCount : 0;

        if(fillObject != null)
        {
            fillObject.SetActive(materialCount == maxCount);
        }
    }

    /// <summary>
    /// Returns false with both counts at zero when the item info or the level info is missing.
    /// </summary>
    bool GetMaterialCount ( ItemLevelInfo levelInfo, out int materialCount, out int maxCount )
    {
        materialCount = 0;
        maxCount = 0;

        if ( iteminfo == null )
            return false;
        if ( levelInfo == null )
            return false;

        return GetMaterialCount(levelInfo.prices, out materialCount, out maxCount);
    }

    /// <summary>
    /// The owned count is looked up in the inventory by the price's item guid and is 0 if the item
    /// is not found; the required count is the price count times addCount. Returns false when no
    /// price matches.
    /// </summary>
    bool GetMaterialCount(System.Collections.Generic.List<Price> prices, out int materialCount, out int maxCount)
    {
        materialCount = 0;
        maxCount = 0;

        Price price;

        if (!string.IsNullOrEmpty(selectItem))
        {
            price = prices.Find(r => r.iteminfo.guid == selectItem);
        }
        else
        {
            price = prices.Find(r => r.iteminfo.type == typeFilter);
        }

        if ( price == null )
            return false;

        var material_invenItem = Starter.API.Inventory.inventory.GetByItemGuid( price.item_guid );

        if(material_invenItem != null )
            materialCount = material_invenItem.Count;

        maxCount = price.count * addCount;
            

        return true;
    }
}
