/*
 * Describes how many inventory slots each level unlocks and at what price, for equipment slots and
 * card slots, plus costume counts, and marshals these tables through a Proud message. Each object
 * is sent as a null flag and its fields, each list as a count and its elements, and the reads
 * consume them in the same order.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// No values are given, so Coin is 0 and Ruby is 1.
/// </summary>
public enum EIncreaseType
{
    Coin,
    Ruby,
}

[System.Serializable]
public class InventorySlotCountLevel
{
    public uint levelUpPrice;           // 슬롯 레벨 업 가격
    public uint slotCount;              // 레벨 당 증가 슬롯
}

[System.Serializable]
public class InventorySlotCountData : MonoBehaviour
{
    public string guid;                             // GUID
    /// <summary>
    /// levels and cardLevels share the InventorySlotCountLevel row type but travel as two separate
    /// lists, with levels first.
    /// </summary>
    public List<InventorySlotCountLevel> levels;    // 장착 슬롯 레벨
    public List<InventorySlotCountLevel> cardLevels;// 카드 슬롯 레벨
    public List<uint> costumeCount;                 // 코스튬 개수(Item_C_Shoes, Item_C_Pants, Item_C_Warpaint, Item_C_Earing, Item_C_Shield)
}
#region GSMarshalInventorySlotCountData
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, InventorySlotCountLevel obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.levelUpPrice);
        Write(msg, obj.slotCount);
    }

    public static void Write(Nettention.Proud.Message msg, List<InventorySlotCountLevel> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    public static void Read(Nettention.Proud.Message msg, out InventorySlotCountLevel obj)
    {
	    obj = new InventorySlotCountLevel();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.levelUpPrice);
        Read(msg, out obj.slotCount);
    }

    public static void Read(Nettention.Proud.Message msg, out List<InventorySlotCountLevel> obj)
    {
	    obj = new List<InventorySlotCountLevel>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    InventorySlotCountLevel temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    /// <summary>
    /// guid is neither written nor read, so it does not travel in the message; only the three lists
    /// do, in the order levels, cardLevels, costumeCount.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, InventorySlotCountData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.levels);
        Write(msg, obj.cardLevels);
        Write(msg, obj.costumeCount);
    }

    public static void Write(Nettention.Proud.Message msg, List<InventorySlotCountData> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    /// <summary>
    /// A null flag still yields a new instance, with its three lists left null because nothing else
    /// is read.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out InventorySlotCountData obj)
    {
	    obj = new InventorySlotCountData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.levels);
        Read(msg, out obj.cardLevels);
        Read(msg, out obj.costumeCount);
    }

    /// <summary>
    /// Reads count items; with count 0 the result is an empty list.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out List<InventorySlotCountData> obj)
    {
	    obj = new List<InventorySlotCountData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    InventorySlotCountData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
