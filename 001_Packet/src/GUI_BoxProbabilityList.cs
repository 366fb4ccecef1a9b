/*
 * Lists a box's possible contents with their probabilities, for either an inventory box item or a
 * shop item. When either source changes, the box's item table is looked up and the root object is
 * shown only if a table exists. The list is then resized to one row per entry from
 * UnityUtil.GetItemProbability.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_BoxProbabilityList : GUI_List
{
    public GUIData_ShopItem shopItem;
    public GUIData_Item boxItem;
    public GameObject rootObject;

    List<GameCommon.ItemProbability> probabilitys = new List<GameCommon.ItemProbability>();
    bool showProbability = true;
	
	void Awake()
	{
        if (shopItem != null)
        {
            shopItem.OnChanged += ShopItem_OnChanged;
        }
        if (boxItem != null)
        {
            boxItem.OnChanged += BoxItem_OnChanged;
        }
        // Builds the list once at start, whichever source is assigned.
        ShopItem_OnChanged();
	}

    private void OnDestroy()
    {
        if (shopItem != null)
        {
            shopItem.OnChanged -= ShopItem_OnChanged;
        }
        if (boxItem != null)
        {
            boxItem.OnChanged -= BoxItem_OnChanged;
        }
    }

    private ItemTable GetItemTable()
    {
        // The box item takes precedence over the shop item. Box and RandomColor items qualify
        // here, but a shop item qualifies only when it is a Box. In both cases type_param names
        // the item table.
        if (boxItem != null)
        {
            if (boxItem.ItemInfo == null)
            {
                return null;
            }
            if (boxItem.ItemInfo.type != ItemInfo.ItemType.Box && boxItem.ItemInfo.type != ItemInfo.ItemType.RandomColor)
            {
                return null;
            }
            return ItemManager.instance.GetItemTableByGuid(boxItem.ItemInfo.type_param);
        }
        if (shopItem != null)
        {
            if (shopItem.shopItemData == null)
            {
                return null;
            }
            var info = ItemManager.instance.GetItemInfoByGuid(shopItem.shopItemData.Item.item_guid);
            if (info == null || info.type != ItemInfo.ItemType.Box)
            {
                return null;
            }
            return ItemManager.instance.GetItemTableByGuid(info.type_param);
        }
        return null;
    }

    void BoxItem_OnChanged(GUIData_Item obj)
    {
        RefreshUI();
    }

    void ShopItem_OnChanged()
    {
        RefreshUI();
    }

    void RefreshUI ()
    {
        var itemTable = GetItemTable();

        if (rootObject != null)
        {
            rootObject.SetActive(itemTable != null);
        }

        if (itemTable == null)
        {
            return;
        }

        probabilitys = UnityUtil.GetItemProbability(itemTable);
        showProbability = false;
        // Numbers are shown only if some entry is below 1, so entries 1 and 1 hide them while 0.3
        // and 0.7 show them. An empty table leaves the numbers hidden and the list empty.
        for (int i = 0; i < probabilitys.Count; ++i)
        {
            if (probabilitys[i].probability < 1)
            {
                showProbability = true;
                break;
            }
        }

        SetListCount(probabilitys.Count);
    }

    public override void InitList(GameObject gui, int index)
    {
        // Rows beyond the current entries are hidden rather than cleared.
        if (index < 0 || index >= probabilitys.Count)
        {
            gui.SetActive(false);
            return;
        }
        gui.SetActive(true);

        var itemProbability = probabilitys[index];

        // Inactive children are searched too.
        var itemData = gui.GetComponentInChildren<GUIData_Item>(true);
        var probability = gui.GetComponentInChildren<GUI_ShopProbability>(true);

        if (itemData != null)
        {
            itemData.SetItemSimple(itemProbability.item);
        }

        if (probability != null)
        {
            probability.SetData(itemProbability.probability, showProbability);
        }
    }
}
