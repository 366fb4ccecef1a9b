/*
 * Defines shop items. ShopItemInfo is the serialized catalog entry with its item, prices and sell
 * window. ShopItemData is a per-shop entry that holds the buy count and links to that info.
 * IsSellPeriod checks the window against ServerTime, and UpdateBuyCount notifies listeners through
 * OnChanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ShopItemData
{
    public event Action OnChanged;
    public string shopitemguid;
    public ShopItemInfo Info { get; set; }
    public int buycount;

    public bool shopItemState = false;

    [NonSerialized]
    public bool saved = false;
    public bool deletestate = true;

    /// <summary>
    /// Item and Prices are null until Info is assigned.
    /// </summary>
    public ItemSimple Item
    {
        get
        {
            return Info != null ? Info.item : null;
        }
    }

    public List<Price> Prices
    {
        get
        {
            return Info != null ? Info.prices : null;
        }
    }

    /// <summary>
    /// Sets the count and raises OnChanged, even when the count is unchanged.
    /// </summary>
    public void UpdateBuyCount(int count)
    {
        buycount = count;
        if (OnChanged != null)
        {
            OnChanged();
        }
    }
}

[Serializable]
public class ShopItemInfo
{
    public enum SellPeriod
    {
        Always,                 // 계속 판매
        FromStart,              // 상품을 보유한 이후 지정된 기간 동안 판매 (각 캐릭터의 최초 이용날짜 기준)
        CustomPeriod,           // 사용자 지정 기간 동안 판매
    }

    public string guid;
    public ItemSimple item;
    public List<Price> prices;
    public TimerType buyCountResetTimerType;
    public SellPeriod sellPeriod;

    /// <summary>
    /// Stored through DateTime.ToBinary so that Unity, which cannot serialize DateTime, keeps it as
    /// a long.
    /// </summary>
    [UnityEngine.SerializeField]
    [HideInInspector]
    public long _sellBeginDate;
    public DateTime SellBeginDate
    {
        get
        {
            return DateTime.FromBinary(_sellBeginDate);
        }
        set
        {
            _sellBeginDate = value.ToBinary();
        }
    }
    /// <summary>
    /// Length of the sell window in seconds, exposed through SellDuration.
    /// </summary>
    [UnityEngine.SerializeField]
    [HideInInspector]
    public double sellDuration;

    public DateTime SellEndDate
    {
        get
        {
            return SellBeginDate + SellDuration;
        }
    }

    public TimeSpan SellDuration
    {
        get
        {
            return TimeSpan.FromSeconds(sellDuration);
        }
        set
        {
            sellDuration = value.TotalSeconds;
        }
    }

    public bool gachaItem;
    public bool liveEventProduct;

    public int eventid;     // 라이브 이벤트의 ID

    public int buyCount;
    public bool hideWhenSoldOut;

    public float discountrate;

    public int order;
    public ShopItemTitle title;
    public string productId;

    public ShopItemInfo()
    {
        guid = System.Guid.NewGuid().ToString();
        // A new entry starts with a fresh guid, the earliest begin date, the latest event time and
        // an empty block list.
        _sellBeginDate = DateTime.MinValue.ToBinary();
        eventTime = DateTime.MaxValue;
        blockItems = new List<string>();
    }
    /// <summary>
    /// CustomPeriod is open while server time lies between the begin date and the begin date plus
    /// the duration, both ends included. FromStart stays open until the sign-in date plus the
    /// duration, so a noon sign-in with seven days lasts until noon seven days later. Any other
    /// value counts as open.
    /// </summary>
    public bool IsSellPeriod(DateTime signInDate)
    {
        switch (sellPeriod)
        {
            case SellPeriod.Always:
                return true;

            case SellPeriod.CustomPeriod:
                return SellBeginDate <= ServerTime.Time && ServerTime.Time <= SellBeginDate + SellDuration;

            case SellPeriod.FromStart:
                return ServerTime.Time <= signInDate + SellDuration;
        }

        return true;
    }

    public DateTime eventTime;
    public bool ignoreInventorySlot;
    [ItemGuid]
    public string gachaReopenItem;     // 가챠 박스 보상으로 지정된 가챠 박스를 여는 아이템

    public bool doNotOpenBox;       // 상자를 열지 않고 그냥 보관한다

    [ItemGuid]
    public List<string> blockItems;
}
