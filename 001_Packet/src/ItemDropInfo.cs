using UnityEngine;
using System.Collections.Generic;

// Older variant of what follows; the build uses the copy in BaseNetEnum.cs and itemdropsetting.cs.
#if OLDER_VARIANT
public enum EDropType
{
    None,
    Monster,
    Boss,
    StoreBox,
    Popup,
    UIObject,
    DropBox,
}

[System.Serializable]
public class ReservedDropItemData
{
    public ItemSingleData item;            // 아이템 데이터
    public string guid;                     // 아이템 데이터 GUID
    public Vector3 position;                // 아이템 데이터 위치
}
#endif
#region GSMarshalDropItem
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, EDropType obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out EDropType obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (EDropType)value;
    }

    public static void Write(Nettention.Proud.Message msg, ItemDropObjectInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.item_guid);
        Write(msg, obj.dropType);
    }

    public static void Write(Nettention.Proud.Message msg, List<ItemDropObjectInfo> obj)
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

    public static void Read(Nettention.Proud.Message msg, out ItemDropObjectInfo obj)
    {
	    obj = new ItemDropObjectInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.item_guid);
        Read(msg, out obj.dropType);
    }

    public static void Read(Nettention.Proud.Message msg, out List<ItemDropObjectInfo> obj)
    {
	    obj = new List<ItemDropObjectInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    ItemDropObjectInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

// Older variant of what follows; the build uses the copy in GSMarshal.Items.cs.
#if OLDER_VARIANT
    public static void Write(Nettention.Proud.Message msg, ReservedDropItemData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.item);
        Write(msg, obj.guid);
        Write(msg, obj.position);
    }

#endif
	// 장비 변경 데이터
    public static void Write(Nettention.Proud.Message msg, ItemChangeData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.equipments);
        Write(msg, obj.inventoryItems);
        Write(msg, obj.removeItemUID);
    }

    public static void Write(Nettention.Proud.Message msg, List<ItemChangeData> obj)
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

    public static void Read(Nettention.Proud.Message msg, out ItemChangeData obj)
    {
	    obj = new ItemChangeData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.equipments);
        Read(msg, out obj.inventoryItems);
        Read(msg, out obj.removeItemUID);
    }

    public static void Read(Nettention.Proud.Message msg, out List<ItemChangeData> obj)
    {
	    obj = new List<ItemChangeData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    ItemChangeData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
