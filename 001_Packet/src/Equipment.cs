/*
 * Holds one equipment slot, storing only the equipped item's uid and resolving the InventoryItem
 * through the parent container's player inventory on demand.
 */
using UnityEngine;
using System.Collections.Generic;

// 장비 컨테이너 내부의 장비공간 하나를 관리 하는 클래스
[System.Serializable]
public class Equipment
{
    [System.NonSerialized]
    public EquipmentContainer parent;

    //장비 타입, 타입이 여러개면 콤마로 나뉩니다.
    public string slotType;
    public string slotname;

    // 장착된 아이템
    public long inventory_item_uid;

    // 아이템 고유번호
    public byte id;

    // 정화수 사용 횟수
    public int clearcount;

    /// <summary>
    /// Returns null for uid 0 or for any missing link in the chain; the inventory is searched again
    /// only when the uid differs from the cached one.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public InventoryItem item
    {
        get
        {
            if (inventory_item_uid == 0) return null;
            if (parent == null) return null;
            if (parent.PlayerData == null) return null;
            if (parent.PlayerData.inventory == null) return null;
            if (cached_item_uid == inventory_item_uid) return cached_item;
            cached_item = parent.PlayerData.inventory.Get(inventory_item_uid);
            cached_item_uid = inventory_item_uid;
            return cached_item;
        }
    }
    [System.NonSerialized]
    long cached_item_uid;
    [System.NonSerialized]
    InventoryItem cached_item;

    public Equipment(EquipmentContainer parent)
    {
        this.parent = parent;
    }

    /// <summary>
    /// One shared static list, so every caller sees the same instance.
    /// </summary>
    [System.NonSerialized]
    public static List<Equipment> emptyList = new List<Equipment>();
}
