/*
 * Describes shops: a shop holds item groups, each group holds weighted shop items, and the sell,
 * sort and pick policies say how they are offered. ShopData ties a shop guid to its bought items
 * and resolves the matching ShopInfo from ItemManager on demand.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShopData
{
    public string shopguid;
    public List<ShopItemData> items = new List<ShopItemData>();

    [NonSerialized]
    private ShopInfo _shopInfo = null;
    public ShopInfo ShopInfo
    {
        // The lookup is cached after its first non-null result. A null result is retried on the
        // next access, and a missing manager gives null.
        get
        {
            if (ItemManager.instance == null)
            {
                return null;
            }

            if (_shopInfo == null)
            {
                _shopInfo = ItemManager.instance.GetShopInfoByGuid(shopguid);
            }

            return _shopInfo;
        }
    }
}

[Serializable]
public class ShopInfo
{
    [Serializable]
    public class ShopItemGroupInfo
    {
        [Serializable]
        public class ShopItemRatio
        {
            public ShopItemInfo shopitem;

            public string guid = Guid.NewGuid().ToString();
            public float frequency = 1f;
        }

        /// <summary>
        /// Keeps only the items whose sell period is open for the given sign-in date; the group's
        /// count and weekfilter are not applied here.
        /// </summary>
        public List<ShopItemRatio> GetItems(DateTime signInDate)
        {
            return items.FindAll((ShopItemRatio item) => item.shopitem.IsSellPeriod(signInDate));
        }

        public string guid = Guid.NewGuid().ToString();
        public string name = "noname";

        public int count;

        [EnumFlags]
        public WeekEnum weekfilter;
        public List<ShopItemRatio> items = new List<ShopItemRatio>();
    }

    public enum SortPolicy : int
    {
        PickedSequence = 0,
        Random,
        Grade,
        InputOrder,
    }

    public enum PickPolicy : int
    {
        RandomPick = 0,
        AllItemsInGroup,
    }

    public enum SellPolicy : int
    {
        Normal = 0,
        SellOnce,
        MultiplyPrice,
        Material,
    }

    public string guid = Guid.NewGuid().ToString();
    public string name = "noname";

    public SellPolicy      sellpolicy;
    public SortPolicy    sortpolicy;
    public PickPolicy   pickpolicy;

    [ItemGuid]
    public string eventTicket;

    public List<ShopItemGroupInfo> groups = new List<ShopItemGroupInfo>();

    public List<Price> refreshPrices = new List<Price>();
    public TimerType refreshInterval;

    /// <summary>
    /// Searches the groups in order and returns the first item with that guid, or null.
    /// </summary>
    public ShopItemInfo FindShopItemInfo(string shopitemguid)
    {
        foreach (ShopItemGroupInfo group in groups)
        {
            ShopItemGroupInfo.ShopItemRatio findItem = group.items.Find((ShopItemGroupInfo.ShopItemRatio r) => r.shopitem.guid == shopitemguid);
            if (findItem != null)
            {
                return findItem.shopitem;
            }
        }

        return null;
    }
}
