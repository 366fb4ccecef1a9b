/*
 * Models one owned item: its count, level, grade, accumulated experience, expiry and seal state.
 * Level-dependent data comes from the static item definition, which is looked up through
 * ItemManager by item_guid. The combined level and grade info is cached and rebuilt only when
 * Level or Grade changes. Property setters raise change events. An item whose definition is
 * virtual reports the summed Count of its linked items and relays their count events as its own.
 * SetByMarshal loads raw values with no events.
 */
using System.Collections.Generic;
using UnityEngine;
using Packet;
using Newtonsoft.Json;
using System;

[System.Serializable]
public class InventoryItem
{
    /// <summary>
    /// Definition looked up lazily by the iteminfo property. Once found, it is kept even if
    /// item_guid later changes.
    /// </summary>
    [System.NonSerialized, JsonIgnore] private ItemInfo _iteminfo = null;
    /// <summary>
    /// Filled by SetVirtualLinkItems. When it is non-null and the definition is virtual, Count is
    /// the sum of these items.
    /// </summary>
    [System.NonSerialized] public List<InventoryItem> virtualLinkItems = null;

    public long uid = 0;
    public string item_guid;
    
    [System.NonSerialized] public double db_exp = 0;
    /// <summary>
    /// Cache key and cached values for updateCache. The key starts at 0/0 while level and grade
    /// start at 1, so the first cached read always fills the cache.
    /// </summary>
    [System.NonSerialized] private byte cache_level = 0;
    [System.NonSerialized] private byte cache_grade = 0;
    [System.NonSerialized] private double cache_expsum = 0;
    [System.NonSerialized] private byte cache_maxLevel = 0;
    [System.NonSerialized] private ItemLevelInfo cache_levelInfo = null;

    /// <summary>
    /// Private backing fields are serialized by both Unity and Json.NET, while the public
    /// properties that wrap them are JsonIgnore, so each value is written once.
    /// </summary>
    [UnityEngine.SerializeField, JsonProperty] private int count = 1;
    [UnityEngine.SerializeField, JsonProperty] private byte level = 1;
    [UnityEngine.SerializeField, JsonProperty] private byte grade = 1;
    [UnityEngine.SerializeField, JsonProperty] private double exp = 0;
     
    public ItemInfo.ItemState state = ItemInfo.ItemState.Normal;
    /// <summary>
    /// MaxValue means no expiry. IsExpireItem treats any year before 3000 as a set expiry date.
    /// </summary>
    [UnityEngine.SerializeField, JsonProperty] private DateTime expireDate = DateTime.MaxValue;
    public DateTime unseal_begin_time = new DateTime();

    public InventoryItem() { }

    /// <summary>
    /// Goes through the Count setter. At this point virtualLinkItems is null and no handler is
    /// attached, so the count is simply stored.
    /// </summary>
    public InventoryItem(string _guid, int _count)
    {
        this.item_guid = _guid;
        this.Count = _count;
    }
 
    public delegate void CountChangedEventDelegate(InventoryItem item, int count, int old_count);
    public event CountChangedEventDelegate OnCountChangedCallback;

    public delegate void ExpChangedEventDelegate(InventoryItem item, double currentExp, double MaxExp);
    public event ExpChangedEventDelegate OnExpChangedCallback;

    public delegate void LevelUpEventDelegate(InventoryItem item, int level);
    public event LevelUpEventDelegate OnLevelChangedCallback;

    public event LevelUpEventDelegate OnGradeChangedCallback;

    public delegate void RemoveEventDeleage(InventoryItem item, CharacterGroup eCharacterGroup = CharacterGroup.Default);
    public event RemoveEventDeleage OnRemoved; // 아이템 삭제 이벤트
    /// <summary>
    /// items must be non-null. Each linked item's count event is relayed through
    /// VItem_OnCountChangedCallback.
    /// </summary>
    public void SetVirtualLinkItems(List<InventoryItem> items)
    {
        virtualLinkItems = items;

        for(int i=0;i< virtualLinkItems.Count; ++i)
        {
            InventoryItem Vitem = virtualLinkItems[i];
            Vitem.OnCountChangedCallback += new InventoryItem.CountChangedEventDelegate(VItem_OnCountChangedCallback);
        }
    }

    /// <summary>
    /// Count already includes the link's new value, so the earlier total is rebuilt by undoing the
    /// change. For links at 3 and 5 where 5 becomes 2, Count reads 5 and the rebuilt total is 5 - 2
    /// + 5 = 8, so handlers get (this, 5, 8), which is new then old as in the delegate.
    /// </summary>
    private void VItem_OnCountChangedCallback(InventoryItem item, int count, int old_count)
    {
        int myOldCount = Count;
        int myCount = myOldCount - count + old_count;
        if( OnCountChangedCallback != null)
        {
            OnCountChangedCallback(this, myOldCount, myCount);
        }
    }

    [JsonIgnore] public ItemInfo iteminfo
    {
        get
        {
            // A null result is not cached, so the lookup is retried on the next read.
            if (ItemManager.instance == null)
                return null;

            if (_iteminfo == null)
            {
                _iteminfo = ItemManager.instance.GetItemInfoByGuid(item_guid);
            }
            return _iteminfo;
        }
    }

    [JsonIgnore] public ItemLevelInfo level_info // 현재 레벨의 하나의 아이템에 대한 정보
    {
        get
        {
            updateCache();
            return cache_levelInfo;
        }
    }
#region Derived

    [JsonIgnore] public List<ItemEffect> effects
    {
        get
        {
            // Items without level info all get the same static list instance, so anything added to
            // it shows up for every such item.
            var lv_info = level_info;
            if (lv_info == null) 
                return emptyList;
            return lv_info.effects;
        }
    }

    [JsonIgnore] public List<Price> levelup_prices
    {
        get
        {
            var iteminfo = this.iteminfo;
            // Prices for the next level at the current grade. A fresh empty list is returned when
            // that level has no info.
            var levelinfo = iteminfo.GetLevelInfo((byte)(Level + 1), Grade);

            if (levelinfo == null)
                return new List<Price>();

            return levelinfo.prices;
        }
    }

    public int levelup_limitLevel
    {
        get
        {
            var levelinfo = iteminfo.GetLevelInfo((byte)(Level + 1), Grade);

            if (levelinfo == null)
                return 0;

            return levelinfo.needLevel;
        }
    }

    public string levelup_QuestComplete
    {
        get
        {
            var levelinfo = iteminfo.GetLevelInfo((byte)(Level + 1), Grade);
            if (levelinfo == null)
                return string.Empty;

            return levelinfo.questGuid;
        }
    }

    [JsonIgnore] public List<Price> gradeup_prices // 승급에 필요한 재료 목록. 승급할떄 소모되는 재료이다 레벨업에는 쓰이지 않는다.
    {
        get
        {
            // Reads the next grade's info. This is separate from level-up prices.
            var levelinfo = iteminfo.GetGradeInfo((byte)(grade + 1));
            if (levelinfo == null)
                return new List<Price>();

            return levelinfo.prices;
        }
    }

    [JsonIgnore] public double levelup_exp // 다음 레벨에 필요한 전체 경험치
    {
        get
        {
            return this.iteminfo.GetLevelUpExp(this.Level, this.Grade);
        }
    }

    [JsonIgnore] public double current_exp // 현재 레벨에서 경험치
    {
        get
        {
            // Experience earned inside the current level. If the cumulative sum up to level 3 is
            // 300 and exp is 350, this gives 50.
            return exp - GetExpSum();
        }
    }

    public float mana_cost { get { return this.iteminfo.GetManaCost(this.Level, this.Grade); } }

    [JsonIgnore]
    public int Count
    {
        get
        {
            // Virtual items report the sum of their linked items' Count, which recurses if those
            // are virtual too. The stored count is then ignored.
            if ((iteminfo != null) && iteminfo.virtualItem && virtualLinkItems != null)           
            {
                int totalCount = 0;
                for(int i = 0; i < virtualLinkItems.Count; ++i)
                {
                    totalCount += virtualLinkItems[i].Count;
                }
                return totalCount;
            }
            return count;
        }
        set
        {
            if((iteminfo != null) && iteminfo.virtualItem && virtualLinkItems != null)
            {
                // A virtual item's count is derived from its links and cannot be assigned.
                throw new Exception("VirtualItem Error : can not set count");
            }
            int old_count = count;
            count = value;
            
            // Fires on every assignment, even when the value is unchanged. This differs from Level
            // and Grade, which fire only on change.
            if (OnCountChangedCallback != null)
            {
                OnCountChangedCallback.Invoke(this, count, old_count); // 이벤트 발생
            }
        }
    }


    [JsonIgnore]
    public string Description
    {
        get
        {
            var levelInfo = iteminfo.GetLevelInfo(Level, Grade);
            if (levelInfo != null)
                return levelInfo.Desc;
            else
                return iteminfo.Description;
        }
    }

    [JsonIgnore]
    public byte Level
    {
        get
        {
            return level;
        }
        set
        {
            int old_level = level;
            level = value;

            if (old_level != value&& OnLevelChangedCallback != null)
            {
                OnLevelChangedCallback(this, value);
            }
        }
    }

    public byte ReachableLevel
    {
        get
        {
            return CalcReachableLevel(0);
        }
    }

    [JsonIgnore]
    public byte Grade
    {
        get
        {
            return grade;
        }
        set
        {
            byte old_value = grade;
            grade = value;

            if(old_value != grade && OnGradeChangedCallback != null)
            {
                OnGradeChangedCallback(this, value);
            }
        }
    }

    /// <summary>
    /// Rebuilds the cached exp sum, max level and level info only when Level or Grade differs from
    /// the cached pair. Changing item_guid alone does not refresh it.
    /// </summary>
    private void updateCache()
    {
        if (cache_level == Level && cache_grade == Grade)
            return;
        cache_level = Level;
        cache_grade = Grade;

        cache_expsum = iteminfo.GetExpSum(Level, Grade);
        cache_maxLevel = iteminfo.GetMaxLevelOfItemLevelTable(level, grade);

        // Lookups are clamped to the table limits. With a max level of 10 and Level 12, the
        // level-10 info is used, and Grade is likewise capped at MaxGrade.
        var levelInfo = iteminfo.GetLevelInfo(cache_maxLevel < Level ? cache_maxLevel : Level, Grade);
        var gradeInfo = iteminfo.GetGradeInfo(iteminfo.MaxGrade < Grade ? iteminfo.MaxGrade : Grade);

        if (gradeInfo == null)
        {
            cache_levelInfo = levelInfo;
        }
        else if (levelInfo == null)
        {
            cache_levelInfo = gradeInfo;
        }
        else
        {
            // When both exist, level and grade data are merged with the + operator defined on
            // these types.
            cache_levelInfo = levelInfo + gradeInfo;
        }
    }

    public double GetExpSum()
    {
        updateCache();
        return cache_expsum;
    }

    [JsonIgnore] 
    public double Exp
    {
        get
        {
            return exp;
        }
        set
        {
            double old_exp = exp;
            exp = value;

            // At or above MaxLevel, exp is pinned to the cumulative sum for the current level, so
            // current_exp becomes 0 and no surplus is kept.
            if (Level >= MaxLevel)
            {
                double temp_ExpSum = GetExpSum();
                exp = temp_ExpSum;
            }

            // The event reports the value after pinning, and only if it actually changed.
            if (old_exp != exp && OnExpChangedCallback != null)
            {
                OnExpChangedCallback(this, current_exp, levelup_exp);
            }
        }
    }

    [JsonIgnore] 
    public bool IsExpireItem
    {
        get
        {
            // The year is compared rather than testing for MaxValue, so any far-future date also
            // counts as no expiry.
            if (expireDate.Year < 3000)
                return true;
            return false;
        }
    }

    // 시즌 아이템이라서 MaxValue가 아니면 기간이 정해져 있음.
    public DateTime ExpireDate
    {
        get
        {
            return this.expireDate;
        }
        set
        {
            this.expireDate = value;
        }
    }

    public bool Absorbable
    {
        get
        {
            // Absorbable only when an absorb rule exists for the item's equip slot and that rule
            // lists exp values for this item's guid.
            ItemAbsorbInfo absorbInfo = ItemManager.instance.GetAbsorbInfoBySourceSlotType(iteminfo.equipSlot);
            if (absorbInfo == null)
                return false;
            List<double> exps = absorbInfo.GetExp(this.item_guid);
            if (exps == null)
                return false;
            return true;
        }
    }

    public double AbsorbExp
    {
        get
        {
            // The base triples per grade: grade 1 gives 100, grade 2 gives 300, grade 3 gives 900.
            // At level 1 only the base counts; otherwise the current level's levelup_exp is added.
            double baseExp = Math.Pow(3, Grade - 1) * 100L;
            double levelUpExp = 0;
            if (Level != 1)
            {
                var lvInfo = iteminfo.GetLevelInfo(Level, Grade);
                levelUpExp = lvInfo == null ? 0 : lvInfo.levelup_exp;
            }

            return baseExp + levelUpExp;
        }
    }
    
    public int AbsorbGold
    {
        get
        {
            // Gold is ten times AbsorbExp, truncated to int. For example, 300 exp gives 300 × 10 =
            // 3000 gold.
            return (int)(AbsorbExp * 10);
        }
    }

    public byte SocketCount
    {
        get
        {
            return level_info != null ? level_info.socketCount : (byte)0;
        }
    }

    public UnityEngine.Sprite Image
    {
        get
        {
            return level_info != null && level_info.image != null ? level_info.image : iteminfo.image;
        }
    }
#endregion
    public TimeSpan GetUnsealingTime()
    {
        if (state != ItemInfo.ItemState.Unsealing)
            return TimeSpan.Zero;
        // Elapsed local time since unsealing began. It is zero in any other state.
        return DateTime.Now - unseal_begin_time;
    }

    public Statistic GetStatistic(ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Start)
    {
        return iteminfo.GetStatistic(Level, Grade, timing);
    }

    public float GetCombatPower(ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Start)
    {
        return iteminfo.GetStatistic(Level, Grade, timing).CalcCombatPower();
    }

    public float GetDamage(ItemEffect.EDamageTiming timing_damage_ = ItemEffect.EDamageTiming.Started)
    {
        return iteminfo.GetDamage(Level, Grade, timing_damage_);
    }



    /// <summary>
    /// 현재 레벨에서 지정한 레벨까지 올리는데 필요한 금액을 계산한다.
    /// </summary>
    /// <param name="toLevel">대상 레벨,</param>
    public List<Price> GetLevelUpPrices(int toLevel)
    {
        // Sums costs per item_guid over levels Level+1 through toLevel. New Price objects are
        // created so the table's own entries are never changed. For example, if levels 2 and 3
        // each cost 100 of one material, the result is a single entry of 200. Levels without info
        // are skipped.
        List<Price> addedPrices = new List<Price>();
        if (toLevel <= this.Level)
            return addedPrices;

        for (int l = Level + 1; l <= toLevel; ++l)
        {
            var levelInfo = iteminfo.GetLevelInfo(l, Grade);
            if (levelInfo == null)
                continue;

            foreach (var price in levelInfo.prices)
            {
                var addedPrice = addedPrices.Find(r => r.item_guid == price.item_guid);
                if (addedPrice == null)
                    addedPrices.Add(new Price()
                    {
                        item_guid = price.item_guid,
                        count = price.count
                    });
                else
                    addedPrice.count += price.count;
            }
        }

        return addedPrices;
    }

    /// <summary>
    /// 주어진 경험치값으로 도달할 수 있는 레벨을 반환한다.
    /// </summary>
    public byte CalcReachableLevel(double additionalExp)
    {
        // Starts from the cumulative exp of the current level and adds each next level's cost
        // until Exp + additionalExp falls short. For example, at Level 2 with a sum of 100, exp
        // 250, and costs of 100 for levels 3 and 4, the totals become 200 (reached) and then 300
        // (not reached), so the result is 3.
        double requireExp = GetExpSum();
        for(int i = Level + 1; i <= MaxLevel; ++i)
        {
            var levelInfo = iteminfo.GetLevelInfo(i, Grade);
            if (levelInfo == null)
                continue;
            requireExp += levelInfo.levelup_exp;
            // A running total of exactly zero returns one level above the current one.
            if (requireExp == 0)
            {
                return (byte)(this.Level + 1);
            }
            if(Exp + additionalExp < requireExp)
            {
                return (byte)(i-1);
            }
        }

        // Every level up to MaxLevel is affordable. This is also the result when Level is already
        // at or above MaxLevel, because then the loop does not run.
        return MaxLevel;
    }

    public byte MaxLevel
    {
        get
        {
            updateCache();
            return cache_maxLevel; 
        }
    }

    /// <summary>
    /// OnRemoved is invoked with the default CharacterGroup.
    /// </summary>
    public void OccurRemoveEvent()
    {
        if (OnRemoved != null)
        {
            OnRemoved(this);
        }
    }



    /// <summary>
    /// Writes the backing fields directly, so no events fire, the virtual-count check and max-level
    /// exp pinning are skipped, and the cache refreshes on the next read only if level or grade
    /// differ from the cached pair.
    /// </summary>
    public void SetByMarshal(int count, byte level, byte grade, double exp, DateTime expireDate)
    {
        this.count = count;
        this.level = level;
        this.grade = grade;
        this.exp = exp;
        this.expireDate = expireDate;
    }
    static private List<ItemEffect> emptyList = new List<ItemEffect>();
}
