/*
 * Lists the costs of an item for buying, level-up, grade-up or manufacture. Whenever the
 * GUIData_Item changes, or the bound inventory item's level or grade changes, Itemdata_OnChanged
 * does the following: rebinds to the current inventory item, picks the price list by type, fills
 * the fixed elements for specific guids, filters the rest by item type flags and excluded guids,
 * and resizes the list. InitList then gives each row its GUI_PriceElement price.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_Prices : GUI_List
{
    /// <summary>
    /// Selects which price list of the item is shown.
    /// </summary>
    public enum Type
    {
        BuyPrice = 0,
        LevelUpPrice = 1,
        GradeUpPrice = 2,
        Manufacture = 3
    }

    public GUIData_Item itemdata;

    public Type type;
    private List<Price> prices = new List<Price>();
    private List<Price> prices2 = new List<Price>();

    private InventoryItem targetItem;

    [EnumFlags]
    public ItemInfo.ItemType itemtypefilter;

    [System.Serializable]
    public class FixedElement
    {
        [ItemGuid]
        public string item_guid;

        public GUI_PriceElement price;
    }

    [ItemGuid]
    public List<string> exceptItems;
    public List<FixedElement> fixedElements;

    private void OnEnable()
    {
        if (itemdata == null) { itemdata = GetComponent<GUIData_Item>(); }
        if (itemdata == null) { return; }

        itemdata.OnChanged += Itemdata_OnChanged;

        // Runs once right away so the list matches the current item as soon as it is enabled.
        Itemdata_OnChanged(itemdata);
    }
    private void OnDisable()
    {
        if(itemdata != null) { itemdata.OnChanged -= Itemdata_OnChanged; }

        if(targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
            targetItem.OnLevelChangedCallback -= TargetItem_OnLevelChangedCallback;
        }
    }

    private void TargetItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        Itemdata_OnChanged(itemdata);
    }

    private void TargetItem_OnGradeChangedCallback(InventoryItem item, int level)
    {
        Itemdata_OnChanged(itemdata);
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // 기존 아이템에서 혹시 모를 이벤트 등록이 있다면 해제.
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
            targetItem.OnLevelChangedCallback -= TargetItem_OnLevelChangedCallback;
        }

        // After rebinding, only the current inventory item's level and grade changes trigger a
        // refresh.
        targetItem = obj.inventory_item;
        if(targetItem != null)
        {
            targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
            targetItem.OnLevelChangedCallback += TargetItem_OnLevelChangedCallback;
        }

        switch (type)
        {
            // With no inventory item, level-up and grade-up fall back to ItemInfo.prices, the same
            // list the buy case uses.
            case Type.LevelUpPrice:
                if (itemdata.inventory_item != null)
                {
                    prices = itemdata.inventory_item.levelup_prices;
                }
                else
                {
                    if (itemdata.ItemInfo != null) { prices = itemdata.ItemInfo.prices; }
                }
                break;
            case Type.GradeUpPrice:
                if (itemdata.inventory_item != null)
                {
                    prices = itemdata.inventory_item.gradeup_prices;
                }
                else
                {
                    if (itemdata.ItemInfo != null) { prices = itemdata.ItemInfo.prices; }
                }
                break;
            case Type.BuyPrice:
            case Type.Manufacture:
            default:
                if (itemdata.ItemInfo != null) { prices = itemdata.ItemInfo.prices; }
                break;
        }

        // On an empty price list, the method returns before resizing, so the list keeps its
        // previous count and rows.
        if (CommonUtil.IsEmpty(prices)) { return; }


        // Fixed Elements
        foreach (var element in fixedElements)
        {
            if(element.price == null) { continue; }
            // Each fixed element is matched by guid against the unfiltered list and receives that
            // full list. If its guid is absent, it is hidden.
            Price price = prices.Find(r => r.item_guid == element.item_guid);
            if(price == null)
            {
                element.price.gameObject.SetActive(false);
                continue;
            }

            element.price.gameObject.SetActive(true);
            element.price.SetPrice(price, prices);
        }

        // A price stays in the list when its item type shares a flag with itemtypefilter and its
        // guid is not in exceptItems. A zero filter therefore leaves no rows.
        prices = prices.FindAll(r => ((r.iteminfo.type & itemtypefilter) != 0) && !exceptItems.Contains(r.iteminfo.guid));
        
        SetListCount(prices.Count);
        RefreshList();
    }
    public override void InitList(GameObject gui, int index)
    {
        // Rows are hidden when the item has no ItemInfo or the index is past the filtered prices.
        if (itemdata.ItemInfo == null)
        {
            gui.gameObject.SetActive(false);
            return;
        }

        if (index >= prices.Count)
        {
            gui.gameObject.SetActive(false);
            return;
        }

        Price price = prices[index];

        GUI_PriceElement priceElement = gui.GetComponent<GUI_PriceElement>();
        if(priceElement == null) { gui.gameObject.SetActive(false); return; }
        // Each row gets the filtered list, so its affordability check covers only the listed
        // prices.
        priceElement.SetPrice(price, prices);

        gui.gameObject.SetActive(true);
    }
}
