/*
 * Keeps a quantity for an item view, writes it to a text label and raises OnChanged after each
 * change. The count returns to 1 whenever the bound item data reports a change. SetMaxNumber sets
 * the count to the largest quantity the player can afford with unequipped holdings. It prices
 * against either the item's level-1 material list or its shop entry, depending on checkType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class GUI_NumberUpAndDown : MonoBehaviour
{
    public enum CheckType
    {
        None,
        CheckTargetItemMaterial,
        FindShopItemPrice,
    }
   

    public CheckType checkType;
    [Space]
    public GUIData_Item itemdata;
    public TextMeshProUGUI count;
    
    public event Action<int> OnChanged;

    /// <summary>
    /// Every change goes through ApplyNumber, so the label and listeners stay in step with this
    /// value.
    /// </summary>
    private int addCount = 1;
    public int AddCount
    {
        get
        {
            return addCount;
        }
        set
        {
            addCount = value;
            ApplyNumber();
        }
    }

    private void Awake()
    {
        // Falls back to a GUIData_Item on the same object. Calling the handler right after
        // subscribing makes the label show 1 from the start, so count must already be assigned.
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }
    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }
    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        addCount = 1;
        ApplyNumber();
    }
    int GetMaxNumber()
    {
        switch (checkType)
        {
            case CheckType.CheckTargetItemMaterial:
                return GetMaxNumberTargetItemMaterial();
            case CheckType.FindShopItemPrice:
                return GetMaxNumberShopItemPrice();
            default:
                break;
        }
        // None, and any other unmatched type, allows only 1.
        return 1;
    }

    void ApplyNumber()
    {
        count.text = addCount.ToString();
        OnChanged?.Invoke(addCount);
    }

    int GetMaxNumberTargetItemMaterial()
    {
        if(itemdata == null) return 1;
        var itemInfo = itemdata.ItemInfo;
        if (itemInfo == null) return 1;
        // Always reads the prices of level 1, grade 1, whatever the item's actual level.
        var levelInfo = itemInfo.GetLevelInfo(1, 1);
        if (levelInfo == null || levelInfo.prices == null) return 1;
        return GetMaxNumberByPrice(levelInfo.prices);
        
    }

    /// <summary>
    /// Takes the minimum over positive-count prices of holdings divided by cost, using integer
    /// division. For example, with costs of 3 A (10 held) and 2 B (5 held), 10/3 gives 3 and 5/2
    /// gives 2, so the result is 2. Holding too little gives 0, which is raised to 1. With no
    /// positive-count price the result stays MaxValue and 1 is returned.
    /// </summary>
    private int GetMaxNumberByPrice(List<Price> prices)
    {
        int o_maxbyitem = Int32.MaxValue;
        foreach (Price price in prices)
        {
            if (price.count <= 0) continue;
            var my = GameSaveData.instance.playerData.GetPriceItemCountNonEquiped(price.item_guid);
            var maxbyitem = my / price.count;
            o_maxbyitem = Mathf.Min(maxbyitem, o_maxbyitem);
        }
        
        if (o_maxbyitem == Int32.MaxValue) return 1;
        return Mathf.Max(1, o_maxbyitem);
    }

    int GetMaxNumberShopItemPrice()
    {
        if (itemdata == null) return 1;
        var iteminfo = itemdata.ItemInfo;
        if (iteminfo == null) return 1;

        // Picks the first shop whose listing for this item has a non-empty price list. The second
        // Find below then takes the first matching entry in that shop.
        var shopdata = GameSaveData.instance.shopdatas.Find(r=> {
            var itemdata = r.items.Find(shopItem => shopItem.Info != null && shopItem.Info.item.item_guid == iteminfo.guid);
            if (itemdata == null) return false;
            if (itemdata.Info.prices.IsEmpty()) return false;
            return true;
        });
        if (shopdata == null) return 1;

        var shopItemData = shopdata.items.Find(r=> r.Info != null && r.Info.item.item_guid == iteminfo.guid);
        if (shopItemData == null) return 1;

        return GetMaxNumberByPrice(shopItemData.Info.prices);
    }

    /// <summary>
    /// No upper bound is applied here.
    /// </summary>
    public void PlusNumber( int plusNumber)
    {
        addCount = addCount + plusNumber;
        ApplyNumber();
    }

    public void MinusNumber(int plusNumber)
    {
        // Does nothing at 1 and never goes below 1. For example, 3 minus 5 gives 1.
        if (addCount <= 1) return;
        addCount = Mathf.Max(1, addCount - plusNumber);
        ApplyNumber();
    }

    public void SetMaxNumber()
    {
        // Shop-price pickers use the shop price cap; all others use the material cap.
        var number = checkType == CheckType.FindShopItemPrice ? GetMaxNumberShopItemPrice() : GetMaxNumberTargetItemMaterial();
        // A zero or negative cap still leaves 1.
        addCount = Mathf.Max(1, number);
        ApplyNumber();
    }

    public void  SetNumber(int num)
    {
        // Taken as given, with no bound applied.
        addCount = num;
        ApplyNumber();
    }
}
