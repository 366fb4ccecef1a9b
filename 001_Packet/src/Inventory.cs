/*
 * Keeps a player's item list and answers questions about it: lookups, counts, whether an amount
 * can still be added, and using an item. Server lists are merged in by UpdateServerData, matched
 * on uid. Each item is added or removed in three places together: the items list, the uid and guid
 * dictionaries, and the achievement list. Counts by guid or type come from an InventoryCache that
 * is built on first use and dropped by Terminate. Add, remove, update and change events go to
 * listeners, and added, removed or changed items are also reported to Starter.Analytics.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using Nettention.Proud;
using Newtonsoft.Json;
using UnityEngine;

[Serializable]
public class Inventory
{
    /// <summary>The player's inventory as Starter.API.Inventory gives it, for the files that name it from outside that namespace.</summary>
    public static Inventory inventory { get { return Starter.API.Inventory.inventory; } }

    public Inventory(PlayerData parent)
    {
        m_parent = parent;
    }

    public event Action Changed;

    public delegate void CapacityChangedEvent(int from, int to);

    public event CapacityChangedEvent CapacityChanged;

    public event Action<string> ChangedByItemID;
    public event Action<InventoryItem, int> OnAddItem;
    public event Action<Inventory, ItemInfo, int> OnCapacityOver;
    public event Action<ItemInfo, int, int> OnItemTypeLimitOver;
    public event Action<ItemInfo, int> OnItemLimitOver;
    public event Action<InventoryItem, int> OnItemRemoved;
    public event Action<InventoryItem, InventoryItem> OnItemUpdated;
    public event Action<string> OnSkillCutIn;

    /// <summary>
    /// Serialized by both Newtonsoft.Json and Unity, with 100 as the starting capacity; the
    /// capacity property is JsonIgnore, so only this field reaches JSON.
    /// </summary>
    [Newtonsoft.Json.JsonProperty]
    [SerializeField]
    int _capacity = 100;

    [JsonIgnore]
    public int capacity
    {
        get { return _capacity; }
        // The setter does not compare values, so assigning the current capacity still raises
        // Changed and then CapacityChanged with equal from and to.
        set
        {
            int from = _capacity;
            _capacity = value;
            Changed?.Invoke();
            CapacityChanged?.Invoke(from, value);
        }
    }

    /// <summary>
    /// Counts entries, not units, and skips items marked dontTakeInventorySlot, so it is the number
    /// of slots in use that IsEnableAdd compares with capacity.
    /// </summary>
    public int Count
    {
        get
        {
            var count = 0;

            items.ForEach(r =>
            {
                if (r.iteminfo.dontTakeInventorySlot)
                    return;
                count++;
            });
            return count;
        }
    }

    [JsonIgnore]
    public Character Owner
    {
        // Falls back to GameManager.character while no owner has been set; Use reads skill
        // permission, MP and the item effect from this character.
        get
        {
            return _owner == null ? GameManager.character : _owner;
        }

        set
        {
            _owner = value;
        }
    }

    [NonSerialized]
    InventoryCache cache = null;
    Character _owner = null;

    [NonSerialized]
    PlayerData m_parent = null;

    /// <summary>
    /// Returned by OpenBox as this shared instance rather than as a new list.
    /// </summary>
    List<ItemSimple> listResultItem = new List<ItemSimple>();

    [SerializeField]
    public List<InventoryItem> items = new List<InventoryItem>();

    /// <summary>
    /// Holds one representative item per item guid: the first one added, or after a removal another
    /// item still held with that guid.
    /// </summary>
    [NonSerialized]
    Dictionary<string, InventoryItem> itemsByItemGuid = new Dictionary<string, InventoryItem>();

    /// <summary>
    /// Keyed by server uid; AddItem overwrites an existing entry with the same uid.
    /// </summary>
    [NonSerialized]
    Dictionary<long, InventoryItem> itemsByUID = new Dictionary<long, InventoryItem>();

    [NonSerialized]
    List<InventoryItem> achievementStatisticItems = new List<InventoryItem>();

    /// <summary>
    /// Clears every list, dictionary and event subscription and drops the cache, so the next count
    /// query builds a new InventoryCache.
    /// </summary>
    public void Terminate()
    {
        m_parent = null;
        if (cache != null)
        {
            cache.Terminate();
        }

        cache = null;
        _owner = null;
        listResultItem.Clear();
        items.Clear();
        itemsByItemGuid.Clear();
        itemsByUID.Clear();
        achievementStatisticItems.Clear();

        Changed = null;
        CapacityChanged = null;
        ChangedByItemID = null;
        OnAddItem = null;
        OnCapacityOver = null;
        OnItemTypeLimitOver = null;
        OnItemLimitOver = null;
        OnItemRemoved = null;
        OnItemUpdated = null;
        OnSkillCutIn = null;
    }

    bool CheckNull(object obj)
    {
        return (obj == null);
    }

    /// <summary>
    /// Merges a server list into the inventory: an item whose uid is already held is updated in
    /// place, any other item is added, and uids in _removed are then dropped. With initialize true,
    /// no add or update events or analytics are raised for the batch. Changed fires once at the
    /// end, not per item.
    /// </summary>
    public void UpdateServerData(List<InventoryItem> _items, List<long> _removed = null, bool initialize = false)
    {
        // Null entries are purged before the early return, so even a call with nothing to merge
        // cleans the list.
        items.RemoveAll(CheckNull);
        if (_items == null || CommonUtil.IsEmpty(_items))
        {
            if (_removed == null || CommonUtil.IsEmpty(_removed))
            {
                return;
            }
        }

        if (_items != null)
        {
            _items.RemoveAll(CheckNull);
            _items.ForEach((newitem) =>
            {
                // Entries whose iteminfo is null are skipped entirely and never stored.
                if (newitem == null || newitem.iteminfo == null)
                {
                    return;
                }

                var origin = items.Find(r => r != null && r.uid == newitem.uid);
                if (origin != null)
                {
                    if (!initialize)
                    {
                        // Must run before the fields below are overwritten, because it compares
                        // origin with newitem to decide which analytics to send.
                        OccurItemUpdated(origin, newitem);
                    }

                    // Count, level, exp, gradeは新アイテムであることを無視して、古いアイテムボジショングに上書きする。
                    SetItemCount(origin, newitem.Count, false);
                    origin.Level = newitem.Level;
                    origin.Exp = newitem.Exp;
                    origin.Grade = newitem.Grade;
                    origin.ExpireDate = newitem.ExpireDate;
                }
                else
                {
                    AddItem(newitem);
                    // Linking runs right after this item is added, so only link items already in
                    // the inventory are found; later items in the same batch are not.
                    if (newitem.iteminfo.virtualItem)
                    {
                        InitializeVirtualItem(newitem);
                    }

                    if (newitem.iteminfo.type == ItemInfo.ItemType.Character && m_parent != null)
                    {
                        m_parent.AddCharacter(newitem);
                    }

                    if (!initialize)
                    {
                        OccurItemAdded(newitem);
                    }
                }
            });
        }

        if (_removed != null)
        {
            if (_removed.Count > 0)
            {
                foreach (var i in _removed)
                {
                    // A uid that is not held gives null from Get, which RemoveItem ignores;
                    // changeEvent is false because Changed is raised once after the loop.
                    RemoveItem(Get(i), false);
                }
            }
        }

        Changed?.Invoke();
    }

    /// <summary>
    /// Resolves each guid in virtualLinkItems to the held item found by GetByItemGuid; guids with
    /// no held item are skipped, so the list given to SetVirtualLinkItems may be shorter.
    /// </summary>
    void InitializeVirtualItem(InventoryItem invenItem)
    {
        if (!invenItem.iteminfo.virtualItem)
        {
            return;
        }

        var linkItems = new List<InventoryItem>();
        for (int i = 0; i < invenItem.iteminfo.virtualLinkItems.Count; i++)
        {
            var linkItem = GetByItemGuid(invenItem.iteminfo.virtualLinkItems[i]);
            if (linkItem == null)
            {
                continue;
            }

            linkItems.Add(linkItem);
        }

        invenItem.SetVirtualLinkItems(linkItems);
    }

    /// <summary>
    /// Passes both versions to OnItemUpdated, then sends one analytics call for each of count,
    /// level, grade and exp that differs.
    /// </summary>
    void OccurItemUpdated(InventoryItem origin, InventoryItem newitem)
    {
        if (OnItemUpdated != null)
        {
            OnItemUpdated(origin, newitem);
        }

        if (origin.Count != newitem.Count)
        {
            Starter.Analytics.Item_CountChanged(origin, newitem);
        }
        if (origin.Level != newitem.Level)
        {
            Starter.Analytics.Item_LevelChanged(origin, newitem);
        }
        if (origin.Grade != newitem.Grade)
        {
            Starter.Analytics.Item_GradeChanged(origin, newitem);
        }
        if (origin.Exp != newitem.Exp)
        {
            Starter.Analytics.Item_ExpChanged(origin, newitem);
        }
    }

    void OccurItemRemoved(InventoryItem item)
    {
        if (OnItemRemoved != null)
        {
            OnItemRemoved(item, item.Count);
        }

        Starter.Analytics.Item_Removed(item);
    }

    void OccurItemAdded(InventoryItem newitem)
    {
        if (OnAddItem != null)
        {
            OnAddItem(newitem, newitem.Count);
        }

        Starter.Analytics.Item_Added(newitem);
    }

    public void UseAllAutoUseItem()
    {
        if (items == null)
            return;
        // Each autoUse item goes through Use with timing Used, and the result of each call is
        // ignored.
        items.ForEach(delegate(InventoryItem r)
        {
            if (r.iteminfo.autoUse)
            {
                Use(r, ItemEffect.ECharacterTiming.Used);
            }
        });
    }

    /// <summary>
    /// Resolves the guid to an item id and applies the same checks as IsEnableAdd.
    /// </summary>
    public bool IsEnableAddByGuid(string guid, int count)
    {
        ItemInfo info = ItemManager.instance.GetItemInfoByGuid(guid);
        if (info == null)
        {
            Debug.LogError("There is no iteminfo");
            return false;
        }

        return IsEnableAdd(info.id, count);
    }

    /// <summary>
    /// Checks three limits in order: free slots, the per-type maximum, then the per-item maximum.
    /// Any unknown id returns false.
    /// </summary>
    public bool IsEnableAdd(string id, int count)
    {
        ItemInfo info = ItemManager.instance.GetItemInfo(id);
        if (info == null)
        {
            Debug.LogError("There is no iteminfo");
            return false;
        }

        // dontTakeInventorySlotがあるアイテムはインベントリの容量を無視する。
        if (!info.dontTakeInventorySlot)
        {
            // アイテムが重複不可能の場合
            if (!info.stackable)
            {
                // A non-stackable item is checked here as if every unit takes its own slot, so adding
                // 5 needs 5 free slots.
                if (Count + count > capacity)
                {
                    return false;
                }
            }
            else
            {
                // Only items whose stackCount is above zero reach the slot check; without a
                // per-stack limit, a stackable add skips the capacity test.
                var stackEnableCount = 0;
                // 重複可能のcount上限がある場合
                if (info.stackCount > 0)
                {
                    items.ForEach((r) =>
                    {
                        if (r.iteminfo.id == id)
                        {
                            // Sums the room left in every held stack of this id, e.g. stackCount
                            // 10 with stacks of 4 and 9 gives 6 + 1 = 7.
                            stackEnableCount += info.stackCount - r.Count;
                        }
                    });

                    // 追加可能のアイテムの数 < 追加したいアイテムの数
                    if (count > stackEnableCount)
                    {
                        // 追加できないアイテムの数の計算
                        var notStackableCount = (count - stackEnableCount - 1) / info.stackCount + 1;
                        if (Count + notStackableCount > capacity)
                        {
                            return false;
                        }
                    }
                }
            }
        }

        // タイプ別アイテム数制限
        var total = GetItemAllCountByType(info.type);
        var typeinfo = ItemManager.instance.item_type_infos.Find(r => r.type == info.type);
        if (typeinfo != null)
        {
            if (typeinfo.maximumCount != 0        // 0の場合は無制限、それ以外は制限
                && typeinfo.maximumCount < total + count)
            {
                return false;
            }
        }

        // アイテム所持上限
        if (info.maximumCount > 0)
        {
            var allCount = GetItemAllCountByGuid(info.guid);
            if (info.maximumCount < allCount + count)
            {
                Debug.LogError("already have maximumCount");
                return false;
            }
        }
        return true;
    }

    public bool IsExistItemID(string id)
    {
        return GetByItemID(id) != null;
    }

    public bool IsExistItemGuid(string guid)
    {
        return GetByItemGuid(guid) != null;
    }

    /// <summary>
    /// Returns the live list, so later adds and removes show through it.
    /// </summary>
    public List<InventoryItem> GetAchievementStatistics()
    {
        return achievementStatisticItems;
    }

    public InventoryItem Get(long uid)
    {
        InventoryItem item = null;

        itemsByUID.TryGetValue(uid, out item);
        return item;
    }

    /// <summary>
    /// Linear scan that returns the first item whose iteminfo id matches, or null; unlike guid and
    /// uid it has no dictionary.
    /// </summary>
    public InventoryItem GetByItemID(string id)
    {
        for (var i = 0; i < items.Count; ++i)
        {
            var item = items[i];
            if (item.iteminfo.id == id)
            {
                return item;
            }
        }

        return null;
    }

    public InventoryItem GetByItemGuid(string guid)
    {
        InventoryItem item = null;

        itemsByItemGuid.TryGetValue(guid, out item);

        return item;
    }

    public List<InventoryItem> GetAllByItemGuid(string guid)
    {
        // Scans the items list, so it returns every item with the guid, not just the one kept in
        // itemsByItemGuid.
        return items.FindAll(r => r.item_guid == guid);
    }

    public List<InventoryItem> GetAllByItemType(ItemInfo.ItemType type)
    {
        return items.FindAll(r => r.iteminfo.type == type);
    }

    public InventoryItem Find(Predicate<InventoryItem> pred)
    {
        return items.Find(pred);
    }

    public List<InventoryItem> FindAll(Predicate<InventoryItem> pred)
    {
        return items.FindAll(pred);
    }

    public bool UseByItemGuid(string guid)
    {
        var item = GetByItemGuid(guid);
        if (item == null)
        {
            Debug.LogError("can't use item.");
            return false;
        }

        return Use(item);
    }

    /// <summary>
    /// Checks in order: Normal state, skill permission for Skill and Character types, the owner's
    /// MP against mana_cost, and a positive count. A failed check returns false with nothing used.
    /// </summary>
    public bool Use(InventoryItem item, ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Used)
    {
        // 使用出来る状態か
        if (item.state != ItemInfo.ItemState.Normal)
        {
            return false;
        }

        if (!Owner.IsEnableUseSkill)
        {
            if (item.iteminfo.type == ItemInfo.ItemType.Skill ||
                item.iteminfo.type == ItemInfo.ItemType.Character)
            {
                return false;
            }
        }

        // マナ消費
        if (Owner.status.CurrentMP < item.mana_cost)
        {
            return false;
        }

        if (item.Count <= 0)
        {
            return false;
        }

        ItemInfo info = item.iteminfo;
        if (info.type == ItemInfo.ItemType.Box)
        {
            // A box is only requested from the server here; true means the request was sent, and
            // nothing is used locally.
            Starter.Servers.GameServer.Proxy.Req_OpenBox(HostID.HostID_Server, RmiContext.ReliableSend, item.uid);
            return true;
        }

        Owner.UseItem(item, timing);

        if (item.iteminfo.specialSkill)
        {
            if (OnSkillCutIn != null)
            {
                OnSkillCutIn(item.iteminfo.character_guid);
            }
        }

        return true;
    }

    /// <summary>
    /// Returns null when the guid is not held or the item is not in Normal state; otherwise it
    /// calls UseByItemGuid, ignores its result and returns listResultItem.
    /// </summary>
    public List<ItemSimple> OpenBox(string item_guid)
    {
        var item = GetByItemGuid(item_guid);

        if (item == null)
        {
            Debug.Log("can't use item");
            return null;
        }

        // 使用出来る状態か
        if (item.state != ItemInfo.ItemState.Normal)
        {
            return null;
        }

        UseByItemGuid(item.item_guid);

        return listResultItem;
    }

    void AddItem(InventoryItem item)
    {
        items.Add(item);

        InventoryItem old_item;

        // Only the first item with a guid is registered, so later items of the same guid are
        // reached through items or GetAllByItemGuid.
        if (!itemsByItemGuid.TryGetValue(item.item_guid, out old_item))
        {
            itemsByItemGuid.Add(item.item_guid, item);
        }

        itemsByUID[item.uid] = item;

        if (item.iteminfo.IsAchievementStatisticsType())
        {
            achievementStatisticItems.Add(item);
        }
    }

    /// <summary>
    /// Removes the item from the list and the uid map, raises its own remove event, OnItemRemoved
    /// and optionally Changed, and only then updates the guid map. So a listener calling
    /// GetByItemGuid during these events can still get this item.
    /// </summary>
    public void RemoveItem(InventoryItem item, bool changeEvent = true, int removedCount = -1)
    {
        if (item == null)
        {
            return;
        }

        items.Remove(item);
        itemsByUID.Remove(item.uid);

        item.OccurRemoveEvent();

        // OnItemRemoved reports the item's current Count, or from SetItemCount the amount the
        // change removed.
        if (OnItemRemoved != null)
        {
            OnItemRemoved(item, removedCount < 0 ? item.Count : removedCount);
        }

        if (changeEvent && Changed != null)
        {
            Changed();
        }

        // Runs after items.Remove, so the scan sees only the other items.
        RemoveItemLookUp(item);

        if (item.iteminfo.IsAchievementStatisticsType())
        {
            achievementStatisticItems.Remove(item);
        }
    }

    /// <summary>
    /// Keeps itemsByItemGuid pointing at a held item: the guid entry moves to the first remaining
    /// item with that guid, or is removed if none is left.
    /// </summary>
    void RemoveItemLookUp(InventoryItem item)
    {
        //自分以外に同じアイテムガイドがあるか
        InventoryItem sameGuidItem = null;

        for (int i = 0; i < items.Count; i++)
        {
            var ii = items[i];
            if (ii.item_guid == item.item_guid)
            {
                        sameGuidItem = ii;
                break;
            }
        }

        if (sameGuidItem == null)
        {
            itemsByItemGuid.Remove(item.item_guid);
        }
        else
        {
            itemsByItemGuid[item.item_guid] = sameGuidItem;
        }
    }

    /// <summary>
    /// Raises events with the change in count rather than the new total. For example, going from 5
    /// to 2 reports 3 through OnItemRemoved. Going from 5 to 0 removes the item unless it is
    /// undestructableByCount.
    /// </summary>
    public void SetItemCount(InventoryItem item, int count, bool changeEvent = true)
    {
        var changeValue = count - item.Count;
        if (changeValue == 0)
        {
            return;
        }

        item.Count = count;
        if (item.Count <= 0 && !item.iteminfo.undestructableByCount)
        {
            // The count is already 0 here, so the removed amount is passed explicitly; going from
            // 5 to 0 reports 5, not 0.
            RemoveItem(item, changeEvent, -changeValue);
        }
        else if (changeValue > 0)
        {
            if (OnAddItem != null)
            {
                OnAddItem(item, changeValue);
            }
        }
        else
        {
            if (OnItemRemoved != null)
            {
                OnItemRemoved(item, -changeValue);
            }
        }

        if (changeEvent && Changed != null)
        {
            Changed();
        }
    }

    /// <summary>
    /// Reads only the first item matched by id, so units held in other stacks of that id are not
    /// included.
    /// </summary>
    public int GetItemCount(string id)
    {
        var item = GetByItemID(id);

        if (item == null)
        {
            return 0;
        }

        return item.Count;
    }

    /// <summary>
    /// The InventoryCache is created on first use and reused until Terminate; IsEnableAdd relies on
    /// these totals for its per-type and per-item limits.
    /// </summary>
    public int GetItemAllCountByGuid(string guid)
    {
        if (cache == null)
        {
            cache = new InventoryCache(this);
        }

        return cache.GetItemCountByGuid(guid);
    }

    public int GetItemAllCountByType(ItemInfo.ItemType type)
    {
        if (cache == null)
        {
            cache = new InventoryCache(this);
        }

        return cache.GetItemCountByType(type);
    }
}
