/*
 * Defines serializable data for buff events, active buff instances, card slot equip limits,
 * champion monster tables and channel connections. Lookups are linear scans over lists: BuffEvent
 * compares and copies single events, the card slot table resolves limits by character grade and
 * item-type bitmask, and the champion monster manager resolves a regen rate by dungeon and stage,
 * an info entry by id and a reward by kill count. The two ScriptableObject tables expose a static
 * instance that must be assigned before callers read it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;
using CareBearStudio.ItemStats;
using OrbCreationExtensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProjectRule;
using Sirenix.OdinInspector;
using UnityEngine.Events;

#region BuffEvent
[System.Serializable]
public class BuffEvent : ICloneable<BuffEvent>
{
    /// <summary>
    /// The trigger decides which fields IsSame compares: time for Tick and Delay, nothing extra for
    /// Start, Die and Destroy, and counter for every other trigger.
    /// </summary>
    public enum ETrigger
    {
        Start,
        Destroy,
        Damaged,
        TryAttack,
        Attack,
        AttackSucceded,
        Die,
        Tick,
        Delay,
        CriticalAttack,
        CriticalDamaged,
        Random,
        UseItem,
        MoreThanHPValue,
        LessThanHPValue,
        TagIn,
        TagOut,
        Kill,

        EnterDungeon
    }

    public enum EAction
    {
        AddToCurrentHealth,
        DamageAmplifier,
        CreateDamage,
        StatusAmplifier,
        Freeze,
        FreezeTarget,
        CreateEffect,
        DestroyObject,
        CreateMonster,
        Invincible,
        SendDamage,
        PlaySound,
        AddToCurrentMP,
        CreateDamagePrefab,
        AddBuff,
        MPControlByItemtype, // [듀얼 스킬]
        CoolTimeControlByItemtype, // 특정 아이템 타입에 대해 쿨타임을 조작
        DoNotDropHP, // 죽었을 때 체력을 채우는 버프 (0이 되면 자동으로 제거되어질것(죽을수 있는 상황이 되면 안됨))
        IncreaseRecoveryRate, // 개인회복 회복률 증감
        IncreaseItemDropRate, // 아이템 드롭률 증감
        SetTriggerToOwner, // 버프 소유자에게 Trigger를 발동시키게함. (이펙트를 출력하지 않음)
        SetTriggerToTarget, // 버프 대상자에게 Trigger를 발동시키게함. (이펙트를 출력하지 않음)
        IncreaseExpRate, // 경험치 획득량 증감
        IncreaseGoldDropRate,// [지니 펫]
        BlockSkill, // 장비에서 스킬을 획득해서 가지고 있지 못하게 처리 
        ClearBuff, // 모든 버프 제거,
        ClearDebuff, // 모든 디버프 제거,
    }

    public string guid_forStat;

    public string id = string.Empty;
    public ETrigger triggerType;
    public EAction actionType;
    [Indent]
    public Statistic.Type statusKind;
    [Indent]
    public float time;
    [Indent]
    public int counter = 1;
    [Indent]
    public float eTriggerRatio; // Target이 가지고있는 특정 스탯의 % 만큼 TriggerType 이벤트 발생
    [Indent]
    public ItemInfo.ItemType eTriggerItemType = (ItemInfo.ItemType)(-1); // EventType 이 UseItem 일 경우 이 값이 설정된 아이템 타입을 사용했을때 트리거됨
    [Indent]
    public float value; // 숫자를 사용함 ( 데미지 값 , 체력을 채우는 양 , 데미지의 횟수 등)
    [Indent]
    public float ratio; // 강화할 경우에는 비율을 표시 (1.0 = 100%)
    [Indent]

    public TargetTeam targetTeam;
    [Indent, DamageID]
    public int damageID;
    [Indent]
    public string prefabPath;
    [Indent]
    public bool randomOffset;
    [Indent]
    public float randomRange = 1f; // 랜덤인 경우 최대 색거리
    [Indent]
    public Vector3 offset = Vector3.zero;
    [Indent]
    public Vector3 scale = Vector3.one;
    [Indent]
    public AudioClip audio;
    [Indent]
    public ItemInfo.ItemType eActionItemType = (ItemInfo.ItemType)(-1);
    [Indent, BuffID]
    public int buffID; // 추가하는 버프의 ID
    [Indent, DungeonGuid]
    public string dungeonGuid ;
    [Indent]
    public string strParam;
    /// <summary>
    /// Copies the configured fields into a new event, but leaves id and guid_forStat at their field
    /// defaults. offset and scale are Vector3 structs, so they are copied by value, while audio
    /// still refers to the same clip object.
    /// </summary>
    public BuffEvent Clone()
    {
        BuffEvent newEvent = new BuffEvent();

        newEvent.triggerType = this.triggerType;
        newEvent.actionType = this.actionType;
        newEvent.statusKind = this.statusKind;
        newEvent.time = this.time;
        newEvent.counter = this.counter;
        newEvent.eTriggerRatio = this.eTriggerRatio;
        newEvent.value = this.value;
        newEvent.ratio = this.ratio;
        newEvent.targetTeam = this.targetTeam;
        newEvent.damageID = this.damageID;
        newEvent.prefabPath = this.prefabPath;
        newEvent.randomOffset = this.randomOffset;
        newEvent.randomRange = this.randomRange;
        newEvent.offset = this.offset;
        newEvent.scale = this.scale;
        newEvent.audio = this.audio;
        newEvent.eTriggerItemType = this.eTriggerItemType;
        newEvent.eActionItemType = this.eActionItemType;
        newEvent.buffID = this.buffID;
        newEvent.dungeonGuid = this.dungeonGuid;
        newEvent.strParam = this.strParam;

        return newEvent;
    }

    /// <summary>
    /// Two events match when trigger and action agree and the fields that matter for them agree.
    /// value, ratio, prefab, damage and buff ids are never compared. For example, two Damaged
    /// events with counters 1 and 2 differ, but two Start events with different counters or times
    /// still match.
    /// </summary>
    public bool IsSame(BuffEvent arg )
    {
        if (arg == null)
            return false;

        if (triggerType != arg.triggerType)
            return false;

        if (actionType != arg.actionType)
            return false;
        
        switch (triggerType)
        {
            case ETrigger.Tick:
            case ETrigger.Delay:
                if (time != arg.time)
                    return false;
            break;

            case ETrigger.Start:
            case ETrigger.Die:
            case ETrigger.Destroy:

            break;

                default :
                    if (counter != arg.counter)
                        return false;
            break;

        }


        switch (actionType)
        {
            // For StatusAmplifier the amplified stat must also match, so amplifiers for two
            // different stats are kept apart.
            case EAction.StatusAmplifier:
                if (arg.statusKind != statusKind)
                    return false;
        break;
        }

        return true;

    }
}
#endregion

/// <summary>
/// Describes one applied buff: its id, when it started and how long it lasts, plus the owning
/// group, character and linked item.
/// </summary>
[System.Serializable]
public class BuffInstance
{
    public long uid;
    public int buffID;
    public DateTime startTime;
    public float duration;

    public long groupuid;
    public long characteruid;
    public ItemSimple connectedItem;
}

#region CardSlotEquipCondition
[System.Serializable]
public class ConditionByCharacterGrade
{
    public byte grade;
    public int condition;
}

[System.Serializable]
public class CardSlotEquipConditionData : ScriptableObject
{
    public static CardSlotEquipConditionData instance { get; set; }

    public List<ConditionByCharacterGrade> limitByCharacterGrades = new List<ConditionByCharacterGrade>();

    [EnumFlags()]
    public ItemInfo.ItemType typeFilter = (ItemInfo.ItemType)(-1);

    /// <summary>
    /// Bitmask test that passes when any bit is shared. With the default filter of -1, every
    /// non-zero item type passes, and an item type of 0 never passes.
    /// </summary>
    public bool CheckItemType(ItemInfo.ItemType itemType)
    {
        return ((typeFilter & itemType) != 0);
    }

    /// <summary>
    /// Returns the condition of the first entry whose grade equals the argument. It returns 0 when
    /// the list is null or empty or when no entry has that grade.
    /// </summary>
    public int GetLimitCount(byte grade)
    {
        if (limitByCharacterGrades == null)
            return 0;

        if (CommonUtil.IsEmpty(limitByCharacterGrades))
            return 0;

        ConditionByCharacterGrade conditionByCharacterGrade = limitByCharacterGrades.Find((ConditionByCharacterGrade r) => r.grade == grade);
        if (conditionByCharacterGrade == null)
            return 0;

        return conditionByCharacterGrade.condition;
    }
}
#endregion

#region ChampionMonsterInfoManager
/// <summary>
/// One regen rule per dungeon. An empty stageguid marks the dungeon-wide fallback for stages that
/// have no rule of their own.
/// </summary>
[Serializable]
public class ChampionMonsterRegenRate
{
    public string dungeonguid;
    public string stageguid;
    public float rate;

    public float minCoolTime;
    public float maxCoolTime;
}

[Serializable]
public class ChampionMonsterInfo
{
    /// <summary>
    /// Builds the localization key from id, e.g. id 3 gives "ChampionMonster/Name/3". The
    /// serialized prefixName field is not used here.
    /// </summary>
    public string PrefixName
    {
        get
        {
            return ScriptLocalization.Get(string.Format("ChampionMonster/Name/{0}", id));
        }

    }

    public int id;
    public int buffID;      // 몬스터 생성
    public int rewardBuffID;// 시간보상
    public string prefixName;
}

[Serializable]
public class ChampionMonsterRewardInfo
{
    public int totalKillCount;
    public ItemSimple clearReward;
}

[Serializable]
public class ChampionMonsterKillRewardInfo
{
    public int minKillCount;
    public int maxKillCount;

    public ItemSimple reward;
}

[Serializable]
public class ChampionMonsterInfoManager : ScriptableObject
{
    public static ChampionMonsterInfoManager instance;
    public List<ChampionMonsterInfo> championMonsters = new List<ChampionMonsterInfo>();
    public List<ChampionMonsterRegenRate> regenRates = new List<ChampionMonsterRegenRate>();
    public ChampionMonsterRewardInfo championMonsterReward;
    public List<ChampionMonsterKillRewardInfo> championMonsterKillRewards;
    public int championMonsterMailExpireDay = 7;

    /// <summary>
    /// Scans every rule for the address's dungeon and returns an exact stage match as soon as one
    /// is found. Otherwise it returns the fallback rule, which is the last matching rule with an
    /// empty stageguid. If the dungeon has no rules, it returns null. address must be non-null.
    /// </summary>
    public ChampionMonsterRegenRate GetChampionMonsterRegenRate(DungeonAddress address)
    {
        ChampionMonsterRegenRate defaultRegenRate = null;

        for (int i = 0; i < regenRates.Count; i++)
        {
            ChampionMonsterRegenRate regenRate = regenRates[i];

            if (regenRate.dungeonguid != address.DungeonGuid)
                continue;

            if (string.IsNullOrEmpty(regenRate.stageguid))
            {
                defaultRegenRate = regenRate;
                continue;
            }

            if (regenRate.stageguid == address.StageGuid)
                return regenRate;
        }

        return defaultRegenRate;
    }

    /// <summary>
    /// Linear search that returns the first entry with this id, or null.
    /// </summary>
    public ChampionMonsterInfo GetChampionMonsterInfoByID(int id)
    {
        for (int i = 0; i < championMonsters.Count; i++)
        {
            ChampionMonsterInfo info = championMonsters[i];
            if (info.id == id)
                return info;
        }

        return null;
    }

    /// <summary>
    /// Returns the first entry, in list order, whose range contains killCount. A bound of 0 counts
    /// as open on that side, so an entry with both bounds 0 matches any count. For example, with
    /// [0..10] and [11..0], a killCount of 25 skips the first entry because 25 &gt; 10 and returns
    /// the second.
    /// </summary>
    public ChampionMonsterKillRewardInfo GetKillReward(int killCount)
    {
        for (int i = 0; i < championMonsterKillRewards.Count; i++)
        {
            ChampionMonsterKillRewardInfo data = championMonsterKillRewards[i];

            if (killCount < data.minKillCount && data.minKillCount != 0)
                continue;

            if (killCount > data.maxKillCount && data.maxKillCount != 0)
                continue;

            return data;
        }

        return null;
    }
}

/// <summary>
/// Per-channel state of the current champion monster: which one spawned and until when its cooldown
/// runs.
/// </summary>
public class ChannelChampionMonsterData
{
    public string championMonsterGuid;
    public int championMonsterID;
    public DateTime coolTime;
}

#endregion

/// <summary>
/// Connection details for one game channel, together with the dungeon address it serves.
/// </summary>
[System.Serializable]
public class ChannelData
{
    public long channeluid;
    public Nettention.Proud.HostID hostID;

    public string ip;
    public ushort port;

    /// <summary>
    /// Initialised inline so a newly constructed ChannelData starts with an address object rather
    /// than null.
    /// </summary>
    public DungeonAddress address = new DungeonAddress();
}
