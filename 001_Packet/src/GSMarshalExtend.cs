/*
 * Adds Write and Read overloads to the GSMarshal marshaler that move game data records, lists of
 * them and several enums through a Nettention.Proud Message. Each record goes out as a bool null
 * flag followed by its fields in a fixed order, and each list as an int count followed by that
 * many records, so every Read must consume exactly what its matching Write produced. Nested fields
 * are passed to other overloads of the same name, chosen by each field's declared type, so one
 * top-level call walks the whole object graph into one message. Enums travel as their int values.
 * Reads always hand back non-null objects and lists, even when the sender passed null.
 */
using Nettention.Proud;
using System.Collections.Generic;

public partial class GSMarshal : Marshaler
{
    #region AttendanceRewardState
    /// <summary>
    /// Rebuilds a list written as an int count followed by that many AttendanceRewardState records,
    /// decoding each element with the single-record Read overload for that type.
    /// </summary>
    public static void Read(Message msg, out List<AttendanceRewardState> obj)
    {
        // The list is created before the count is read, so a count of zero, or a negative count
        // that leaves the loop unrun, returns an empty list rather than null.
        obj = new List<AttendanceRewardState>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            AttendanceRewardState o;
            // Each element consumes its own bytes from msg in turn, so elements come back in the
            // order they were written and the message position ends just past the last one.
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region AttendancePeriodState
    /// <summary>
    /// Emits the null flag first; for a null record the flag is the only thing written, and it is
    /// also all the matching Read consumes before returning.
    /// </summary>
    public static void Write(Message msg, AttendancePeriodState obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;

        // These three writes define the wire layout: Read(AttendancePeriodState) must take
        // periodRewardGuid, state and attendDate in exactly this order, and changing the order or
        // adding a field on one side only shifts every later value in the message.
        Write(msg, obj.periodRewardGuid);
        Write(msg, obj.state);
        Write(msg, obj.attendDate);
    }

    /// <summary>
    /// Writes the count as an int, then each element with its own null flag, so a null list and an
    /// empty list both go out as a single count of 0.
    /// </summary>
    public static void Write(Message msg, List<AttendancePeriodState> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        // When obj is null, count stays 0 and obj[i] is never evaluated. Example: a two-element
        // list writes 2, then flag and three fields for the first record, then flag and three
        // fields for the second.
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Mirrors Write(AttendancePeriodState): reads the null flag and, only if it is false, the
    /// three fields in the same order.
    /// </summary>
    public static void Read(Message msg, out AttendancePeriodState obj)
    {
        // obj must be assigned before any return because an out parameter has to be set on every
        // path; as a result a record sent as null comes back as a new instance with its
        // constructor's default values, not as null.
        obj = new AttendancePeriodState();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        // Passing obj.periodRewardGuid as an out argument requires it to be a field rather than a
        // property; each field is filled by the Read overload matching its declared type.
        Read(msg, out obj.periodRewardGuid);
        Read(msg, out obj.state);
        Read(msg, out obj.attendDate);
    }

    /// <summary>
    /// Counterpart of Write(List&lt;AttendancePeriodState&gt;); a list that was null on the sending
    /// side arrives here as an empty list.
    /// </summary>
    public static void Read(Message msg, out List<AttendancePeriodState> obj)
    {
        obj = new List<AttendancePeriodState>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            AttendancePeriodState o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region AttendanceState
    /// <summary>
    /// A nested record: after the flag and two plain fields, attendanceStates and periodStates are
    /// handed to the Write overloads for their own types, so their counts and elements are inlined
    /// in the same message.
    /// </summary>
    public static void Write(Message msg, AttendanceState obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.attendanceGuid);
        Write(msg, obj.startDate);
        // Whatever attendanceStates expands to sits between startDate and periodStates in the
        // stream, so Read(AttendanceState) must call the matching Read at the same position.
        Write(msg, obj.attendanceStates);
        Write(msg, obj.periodStates);
    }

    public static void Write(Message msg, List<AttendanceState> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads back what Write(AttendanceState) wrote, descending into both nested collections in
    /// order; a misaligned nested read would shift every value after it, including the rest of any
    /// enclosing list.
    /// </summary>
    public static void Read(Message msg, out AttendanceState obj)
    {
        obj = new AttendanceState();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.attendanceGuid);
        Read(msg, out obj.startDate);
        Read(msg, out obj.attendanceStates);
        Read(msg, out obj.periodStates);
    }

    /// <summary>
    /// Rebuilds a list of AttendanceState records, each of which may itself contain nested lists
    /// read by the per-record overload.
    /// </summary>
    public static void Read(Message msg, out List<AttendanceState> obj)
    {
        obj = new List<AttendanceState>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            AttendanceState o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region AutoPlayType
    /// <summary>
    /// The enum is sent as its underlying int, so both ends must agree on the numeric value of each
    /// AutoPlayType member; renumbering a member changes what the peer decodes.
    /// </summary>
    public static void Write(Message msg, AutoPlayType obj)
    {
        var val = (int)obj;
        Write(msg, val);
    }

    public static void Read(Message msg, out AutoPlayType obj)
    {
        // The initial 0 is overwritten by the Read below; it only gives val its int type.
        var val = 0;
        Read(msg, out val);
        // The cast accepts whatever int arrives; a number with no named member still becomes an
        // AutoPlayType holding that number.
        obj = (AutoPlayType)val;
    }
    #endregion
    #region AutoPlayData
    /// <summary>
    /// Nine fields follow the null flag, each encoded by the overload matching its declared type;
    /// the last two, address and traceCharacterGuids, follow the counts.
    /// </summary>
    public static void Write(Message msg, AutoPlayData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.type);
        Write(msg, obj.questguid);
        Write(msg, obj.itemuid);
        Write(msg, obj.makeItemguid);
        Write(msg, obj.makeCount);
        Write(msg, obj.collectItemguid);
        Write(msg, obj.collectCount);
        Write(msg, obj.address);
        // traceCharacterGuids is written last, so its encoding ends the record and the next record
        // or field in the message starts right after it.
        Write(msg, obj.traceCharacterGuids);
    }

    public static void Write(Message msg, List<AutoPlayData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the nine fields in the order Write(AutoPlayData) wrote them; a record sent as null
    /// yields a default-constructed AutoPlayData.
    /// </summary>
    public static void Read(Message msg, out AutoPlayData obj)
    {
        obj = new AutoPlayData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.type);
        Read(msg, out obj.questguid);
        Read(msg, out obj.itemuid);
        Read(msg, out obj.makeItemguid);
        Read(msg, out obj.makeCount);
        Read(msg, out obj.collectItemguid);
        Read(msg, out obj.collectCount);
        Read(msg, out obj.address);
        Read(msg, out obj.traceCharacterGuids);
    }

    /// <summary>
    /// Count-prefixed list of AutoPlayData; each element carries its own null flag inside the loop.
    /// </summary>
    public static void Read(Message msg, out List<AutoPlayData> obj)
    {
        obj = new List<AutoPlayData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            AutoPlayData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region TargetTeam
    /// <summary>
    /// Encodes TargetTeam as its int value, the same layout used for the other enums in this class.
    /// </summary>
    public static void Write(Message msg, TargetTeam obj)
    {
        var val = (int)obj;
        Write(msg, val);
    }

    /// <summary>
    /// Decodes the int written by Write(TargetTeam) and casts it back without range checks.
    /// </summary>
    public static void Read(Message msg, out TargetTeam obj)
    {
        var val = 0;
        Read(msg, out val);
        obj = (TargetTeam)val;
    }
    #endregion
    #region EStartEffectType
    /// <summary>
    /// EStartEffectType takes four bytes' worth of int on the wire like every enum here, regardless
    /// of its declared underlying type, because it is converted to int first.
    /// </summary>
    public static void Write(Message msg, EStartEffectType obj)
    {
        var val = (int)obj;
        Write(msg, val);
    }

    /// <summary>
    /// Reverse of Write(EStartEffectType): the int is read first, then cast to the enum.
    /// </summary>
    public static void Read(Message msg, out EStartEffectType obj)
    {
        var val = 0;
        Read(msg, out val);
        obj = (EStartEffectType)val;
    }
    #endregion
    #region EBuffType
    /// <summary>
    /// EBuffType is carried as its int value; changing a member's number changes the meaning of
    /// data already exchanged.
    /// </summary>
    public static void Write(Message msg, EBuffType obj)
    {
        var val = (int)obj;
        Write(msg, val);
    }

    /// <summary>
    /// Casts the received int straight back to EBuffType.
    /// </summary>
    public static void Read(Message msg, out EBuffType obj)
    {
        var val = 0;
        Read(msg, out val);
        obj = (EBuffType)val;
    }
    #endregion
    #region BuffData
    /// <summary>
    /// BuffData is the widest record in this group with twenty fields after the null flag. Example:
    /// a null BuffData writes only the flag, and the reader skips all twenty reads.
    /// </summary>
    public static void Write(Message msg, BuffData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.buffID);
        // name, desc and the path fields use the Write overloads for their own types; their order
        // against Read(BuffData) is what keeps the two in step.
        Write(msg, obj.name);
        Write(msg, obj.desc);
        Write(msg, obj.buffType);
        Write(msg, obj.originalPrefabPath);
        Write(msg, obj.childPrefabName);
        Write(msg, obj.time);
        Write(msg, obj.startEffectPath);
        Write(msg, obj.startEffectName);
        Write(msg, obj.startEffectType);
        Write(msg, obj.startEffectOffset);
        Write(msg, obj.startEffectScale);
        Write(msg, obj.duplicate);
        Write(msg, obj.iconImagePath);
        Write(msg, obj.groupbuff);
        Write(msg, obj.applyByForce); 
        Write(msg, obj.activeWhenItemEquipped);
        Write(msg, obj.equipSlotType);
        // buffEvents and connectedItems come last, so whatever their overloads expand to ends the
        // BuffData record.
        Write(msg, obj.buffEvents);
        Write(msg, obj.connectedItems);
    }

    /// <summary>
    /// Writes the number of BuffData entries, then each entry with its flag and twenty fields.
    /// </summary>
    public static void Write(Message msg, List<BuffData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the twenty BuffData fields in the order Write(BuffData) wrote them; any field added to
    /// one method must be added at the same position in the other.
    /// </summary>
    public static void Read(Message msg, out BuffData obj)
    {
        obj = new BuffData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.buffID);
        Read(msg, out obj.name);
        Read(msg, out obj.desc);
        Read(msg, out obj.buffType);
        Read(msg, out obj.originalPrefabPath);
        Read(msg, out obj.childPrefabName);
        Read(msg, out obj.time);
        Read(msg, out obj.startEffectPath);
        Read(msg, out obj.startEffectName);
        Read(msg, out obj.startEffectType);
        Read(msg, out obj.startEffectOffset);
        Read(msg, out obj.startEffectScale);
        Read(msg, out obj.duplicate);
        Read(msg, out obj.iconImagePath);
        Read(msg, out obj.groupbuff);
        Read(msg, out obj.applyByForce);
        Read(msg, out obj.activeWhenItemEquipped);
        Read(msg, out obj.equipSlotType);
        // Reading buffEvents here consumes everything its writer emitted, including any nested
        // records, before connectedItems is read.
        Read(msg, out obj.buffEvents);
        Read(msg, out obj.connectedItems);
    }

    /// <summary>
    /// Count-prefixed list of BuffData; an empty or null list on the sender becomes an empty list
    /// here.
    /// </summary>
    public static void Read(Message msg, out List<BuffData> obj)
    {
        obj = new List<BuffData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            BuffData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region BuffDataManager
    /// <summary>
    /// The manager holds one member, so its layout is the null flag followed directly by the
    /// encoding of buffDatas.
    /// </summary>
    public static void Write(Message msg, BuffDataManager obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.buffDatas);
    }

    /// <summary>
    /// A list of managers nests two levels of counts: the outer count of managers, then for each
    /// manager its buffDatas encoding.
    /// </summary>
    public static void Write(Message msg, List<BuffDataManager> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the flag and, when not null, buffDatas through the overload for its declared type.
    /// </summary>
    public static void Read(Message msg, out BuffDataManager obj)
    {
        obj = new BuffDataManager();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.buffDatas);
    }

    /// <summary>
    /// Rebuilds a list of BuffDataManager, each decoded by the single-record overload.
    /// </summary>
    public static void Read(Message msg, out List<BuffDataManager> obj)
    {
        obj = new List<BuffDataManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            BuffDataManager o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region BuffEvent
    /// <summary>
    /// Writes the flag, then twenty-two BuffEvent fields in a fixed order that Read(BuffEvent)
    /// mirrors exactly.
    /// </summary>
    public static void Write(Message msg, BuffEvent obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.guid_forStat);
        Write(msg, obj.id);
        Write(msg, obj.triggerType);
        Write(msg, obj.actionType);
        Write(msg, obj.statusKind);
        Write(msg, obj.time);
        Write(msg, obj.counter);
        // Fields whose types have their own overloads here, such as enums, go out in that
        // overload's format, so changing a field's declared type changes the wire layout.
        Write(msg, obj.eTriggerRatio);
        Write(msg, obj.eTriggerItemType);
        Write(msg, obj.value);
        Write(msg, obj.ratio);
        Write(msg, obj.targetTeam);
        Write(msg, obj.damageID);
        Write(msg, obj.prefabPath);
        Write(msg, obj.randomOffset);
        Write(msg, obj.randomRange);
        Write(msg, obj.offset);
        Write(msg, obj.scale);
        Write(msg, obj.eActionItemType);
        Write(msg, obj.buffID);
        Write(msg, obj.dungeonGuid);
        Write(msg, obj.strParam);
    }

    /// <summary>
    /// Count then records; each BuffEvent adds its own flag before its twenty-two fields.
    /// </summary>
    public static void Write(Message msg, List<BuffEvent> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the twenty-two BuffEvent fields in the same order they were written; a null record
    /// comes back as a fresh BuffEvent with default values.
    /// </summary>
    public static void Read(Message msg, out BuffEvent obj)
    {
        obj = new BuffEvent();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.guid_forStat);
        Read(msg, out obj.id);
        Read(msg, out obj.triggerType);
        Read(msg, out obj.actionType);
        Read(msg, out obj.statusKind);
        Read(msg, out obj.time);
        Read(msg, out obj.counter);
        Read(msg, out obj.eTriggerRatio);
        Read(msg, out obj.eTriggerItemType);
        Read(msg, out obj.value);
        Read(msg, out obj.ratio);
        Read(msg, out obj.targetTeam);
        Read(msg, out obj.damageID);
        Read(msg, out obj.prefabPath);
        Read(msg, out obj.randomOffset);
        Read(msg, out obj.randomRange);
        Read(msg, out obj.offset);
        Read(msg, out obj.scale);
        Read(msg, out obj.eActionItemType);
        Read(msg, out obj.buffID);
        Read(msg, out obj.dungeonGuid);
        Read(msg, out obj.strParam);
    }

    /// <summary>
    /// Count-prefixed list of BuffEvent read one record at a time.
    /// </summary>
    public static void Read(Message msg, out List<BuffEvent> obj)
    {
        obj = new List<BuffEvent>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            BuffEvent o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region BuffInstance
    /// <summary>
    /// Seven BuffInstance fields follow the flag. Example: a non-null instance writes false, then
    /// uid, buffID, startTime, duration, groupuid, characteruid and connectedItem in that order.
    /// </summary>
    public static void Write(Message msg, BuffInstance obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.uid);
        Write(msg, obj.buffID);
        Write(msg, obj.startTime);
        Write(msg, obj.duration);
        Write(msg, obj.groupuid);
        Write(msg, obj.characteruid);
        Write(msg, obj.connectedItem);
    }

    /// <summary>
    /// Writes the BuffInstance count, then each instance; null elements inside the list are written
    /// as a true flag only.
    /// </summary>
    public static void Write(Message msg, List<BuffInstance> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Decodes the seven BuffInstance fields in write order after checking the null flag.
    /// </summary>
    public static void Read(Message msg, out BuffInstance obj)
    {
        obj = new BuffInstance();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.uid);
        Read(msg, out obj.buffID);
        Read(msg, out obj.startTime);
        Read(msg, out obj.duration);
        Read(msg, out obj.groupuid);
        Read(msg, out obj.characteruid);
        Read(msg, out obj.connectedItem);
    }

    /// <summary>
    /// Rebuilds a BuffInstance list; elements sent as null come back as default-constructed
    /// instances, not null entries.
    /// </summary>
    public static void Read(Message msg, out List<BuffInstance> obj)
    {
        obj = new List<BuffInstance>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            BuffInstance o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ConditionByCharacterGrade
    /// <summary>
    /// Writes grade then condition after the flag; Read(ConditionByCharacterGrade) expects the same
    /// two fields in the same order.
    /// </summary>
    public static void Write(Message msg, ConditionByCharacterGrade obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.grade);
        Write(msg, obj.condition);
    }

    public static void Write(Message msg, List<ConditionByCharacterGrade> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads grade then condition; with a true flag both keep their default values.
    /// </summary>
    public static void Read(Message msg, out ConditionByCharacterGrade obj)
    {
        obj = new ConditionByCharacterGrade();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.grade);
        Read(msg, out obj.condition);
    }

    public static void Read(Message msg, out List<ConditionByCharacterGrade> obj)
    {
        obj = new List<ConditionByCharacterGrade>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ConditionByCharacterGrade o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region CardSlotEquipConditionData
    /// <summary>
    /// limitByCharacterGrades is written before typeFilter; its encoding length decides where
    /// typeFilter starts.
    /// </summary>
    public static void Write(Message msg, CardSlotEquipConditionData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.limitByCharacterGrades);
        Write(msg, obj.typeFilter);
    }

    public static void Write(Message msg, List<CardSlotEquipConditionData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads limitByCharacterGrades through the overload for its type, then typeFilter, in write
    /// order.
    /// </summary>
    public static void Read(Message msg, out CardSlotEquipConditionData obj)
    {
        obj = new CardSlotEquipConditionData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.limitByCharacterGrades);
        Read(msg, out obj.typeFilter);
    }

    public static void Read(Message msg, out List<CardSlotEquipConditionData> obj)
    {
        obj = new List<CardSlotEquipConditionData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            CardSlotEquipConditionData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChampionMonsterRegenRate
    /// <summary>
    /// Five fields after the flag: the two guids, rate, then minCoolTime and maxCoolTime in that
    /// order.
    /// </summary>
    public static void Write(Message msg, ChampionMonsterRegenRate obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.dungeonguid);
        Write(msg, obj.stageguid);
        Write(msg, obj.rate);
        Write(msg, obj.minCoolTime);
        Write(msg, obj.maxCoolTime);
    }

    public static void Write(Message msg, List<ChampionMonsterRegenRate> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the five fields back in the order Write(ChampionMonsterRegenRate) wrote them.
    /// </summary>
    public static void Read(Message msg, out ChampionMonsterRegenRate obj)
    {
        obj = new ChampionMonsterRegenRate();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.dungeonguid);
        Read(msg, out obj.stageguid);
        Read(msg, out obj.rate);
        Read(msg, out obj.minCoolTime);
        Read(msg, out obj.maxCoolTime);
    }

    public static void Read(Message msg, out List<ChampionMonsterRegenRate> obj)
    {
        obj = new List<ChampionMonsterRegenRate>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChampionMonsterRegenRate o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChampionMonsterInfo
    /// <summary>
    /// Writes id, buffID, rewardBuffID and prefixName after the flag.
    /// </summary>
    public static void Write(Message msg, ChampionMonsterInfo obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.id);
        Write(msg, obj.buffID);
        Write(msg, obj.rewardBuffID);
        Write(msg, obj.prefixName);
    }

    public static void Write(Message msg, List<ChampionMonsterInfo> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads id, buffID, rewardBuffID and prefixName in write order.
    /// </summary>
    public static void Read(Message msg, out ChampionMonsterInfo obj)
    {
        obj = new ChampionMonsterInfo();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.id);
        Read(msg, out obj.buffID);
        Read(msg, out obj.rewardBuffID);
        Read(msg, out obj.prefixName);
    }

    public static void Read(Message msg, out List<ChampionMonsterInfo> obj)
    {
        obj = new List<ChampionMonsterInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChampionMonsterInfo o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChampionMonsterRewardInfo
    /// <summary>
    /// Two fields follow the flag: totalKillCount, then clearReward through its own overload.
    /// </summary>
    public static void Write(Message msg, ChampionMonsterRewardInfo obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.totalKillCount);
        Write(msg, obj.clearReward);
    }

    public static void Write(Message msg, List<ChampionMonsterRewardInfo> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads totalKillCount, then clearReward, matching the write order.
    /// </summary>
    public static void Read(Message msg, out ChampionMonsterRewardInfo obj)
    {
        obj = new ChampionMonsterRewardInfo();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.totalKillCount);
        Read(msg, out obj.clearReward);
    }

    public static void Read(Message msg, out List<ChampionMonsterRewardInfo> obj)
    {
        obj = new List<ChampionMonsterRewardInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChampionMonsterRewardInfo o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChampionMonsterKillRewardInfo
    /// <summary>
    /// Writes minKillCount, maxKillCount and reward; the reader takes them in the same order.
    /// </summary>
    public static void Write(Message msg, ChampionMonsterKillRewardInfo obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.minKillCount);
        Write(msg, obj.maxKillCount);
        Write(msg, obj.reward);
    }

    public static void Write(Message msg, List<ChampionMonsterKillRewardInfo> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the kill count pair, then reward; with a true flag all three keep their defaults.
    /// </summary>
    public static void Read(Message msg, out ChampionMonsterKillRewardInfo obj)
    {
        obj = new ChampionMonsterKillRewardInfo();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.minKillCount);
        Read(msg, out obj.maxKillCount);
        Read(msg, out obj.reward);
    }

    public static void Read(Message msg, out List<ChampionMonsterKillRewardInfo> obj)
    {
        obj = new List<ChampionMonsterKillRewardInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChampionMonsterKillRewardInfo o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChampionMonsterInfoManager
    /// <summary>
    /// Nests several record types in one message: championMonsters, regenRates,
    /// championMonsterReward and championMonsterKillRewards expand through their own overloads
    /// before the final championMonsterMailExpireDay.
    /// </summary>
    public static void Write(Message msg, ChampionMonsterInfoManager obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.championMonsters);
        Write(msg, obj.regenRates);
        Write(msg, obj.championMonsterReward);
        Write(msg, obj.championMonsterKillRewards);
        // championMonsterMailExpireDay is written after every nested collection, so it is only
        // read correctly if each nested read consumed exactly what its write produced.
        Write(msg, obj.championMonsterMailExpireDay);
    }

    public static void Write(Message msg, List<ChampionMonsterInfoManager> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the five members in write order; a mismatch inside any nested list would corrupt
    /// championMonsterMailExpireDay and anything after this record.
    /// </summary>
    public static void Read(Message msg, out ChampionMonsterInfoManager obj)
    {
        obj = new ChampionMonsterInfoManager();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.championMonsters);
        Read(msg, out obj.regenRates);
        Read(msg, out obj.championMonsterReward);
        Read(msg, out obj.championMonsterKillRewards);
        Read(msg, out obj.championMonsterMailExpireDay);
    }

    public static void Read(Message msg, out List<ChampionMonsterInfoManager> obj)
    {
        obj = new List<ChampionMonsterInfoManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChampionMonsterInfoManager o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChannelChampionMonsterData
    /// <summary>
    /// Three fields after the flag: coolTime, championMonsterGuid, championMonsterID.
    /// </summary>
    public static void Write(Message msg, ChannelChampionMonsterData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.coolTime);
        Write(msg, obj.championMonsterGuid);
        Write(msg, obj.championMonsterID);
    }

    public static void Write(Message msg, List<ChannelChampionMonsterData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads coolTime, championMonsterGuid and championMonsterID in write order.
    /// </summary>
    public static void Read(Message msg, out ChannelChampionMonsterData obj)
    {
        obj = new ChannelChampionMonsterData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.coolTime);
        Read(msg, out obj.championMonsterGuid);
        Read(msg, out obj.championMonsterID);
    }

    public static void Read(Message msg, out List<ChannelChampionMonsterData> obj)
    {
        obj = new List<ChannelChampionMonsterData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChannelChampionMonsterData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChannelData
    /// <summary>
    /// Writes channeluid, hostID, address, ip and port in that order; the reader depends on ip
    /// being read before port.
    /// </summary>
    public static void Write(Message msg, ChannelData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.channeluid);
        Write(msg, obj.hostID);
        Write(msg, obj.address);
        Write(msg, obj.ip);
        Write(msg, obj.port);
    }

    public static void Write(Message msg, List<ChannelData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the five ChannelData fields in write order; each is filled by the overload for its
    /// declared type.
    /// </summary>
    public static void Read(Message msg, out ChannelData obj)
    {
        obj = new ChannelData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.channeluid);
        Read(msg, out obj.hostID);
        Read(msg, out obj.address);
        Read(msg, out obj.ip);
        Read(msg, out obj.port);
    }

    public static void Read(Message msg, out List<ChannelData> obj)
    {
        obj = new List<ChannelData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChannelData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region ChannelUserData
    /// <summary>
    /// Writes useruid and channelHostID, then groupdata through the overload for its own type, so
    /// that record's layout is inlined here.
    /// </summary>
    public static void Write(Message msg, ChannelUserData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.useruid);
        Write(msg, obj.channelHostID);
        Write(msg, obj.groupdata);
    }

    public static void Write(Message msg, List<ChannelUserData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads useruid, channelHostID and groupdata in write order.
    /// </summary>
    public static void Read(Message msg, out ChannelUserData obj)
    {
        obj = new ChannelUserData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.useruid);
        Read(msg, out obj.channelHostID);
        Read(msg, out obj.groupdata);
    }

    public static void Read(Message msg, out List<ChannelUserData> obj)
    {
        obj = new List<ChannelUserData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            ChannelUserData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region CharacterAttribute
    /// <summary>
    /// CharacterAttribute travels as an int like the other enums in this class.
    /// </summary>
    public static void Write(Message msg, CharacterAttribute obj)
    {
        var val = (int)obj;
        Write(msg, val);
    }

    /// <summary>
    /// Casts the received int back to CharacterAttribute; both ends must share the same numbering.
    /// </summary>
    public static void Read(Message msg, out CharacterAttribute obj)
    {
        var val = 0;
        Read(msg, out val);
        obj = (CharacterAttribute)val;
    }
    #endregion
    #region CharacterData
    /// <summary>
    /// Three fields after the flag: itemuid, health and mana.
    /// </summary>
    public static void Write(Message msg, CharacterData obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.itemuid);
        Write(msg, obj.health);
        Write(msg, obj.mana);
    }

    public static void Write(Message msg, List<CharacterData> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads itemuid, health and mana back in the order they were written.
    /// </summary>
    public static void Read(Message msg, out CharacterData obj)
    {
        obj = new CharacterData();
        bool isnull = false;
        Read(msg, out isnull);
        if (isnull)
            return;

        Read(msg, out obj.itemuid);
        Read(msg, out obj.health);
        Read(msg, out obj.mana);
    }

    public static void Read(Message msg, out List<CharacterData> obj)
    {
        obj = new List<CharacterData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; ++i)
        {
            CharacterData o;
            Read(msg, out o);
            obj.Add(o);
        }
    }
    #endregion
    #region CharacterInfo
    /// <summary>
    /// Writes seventeen CharacterInfo fields after the null flag, from guid through tagBuffID; any
    /// reader of this record has to consume them in exactly this sequence.
    /// </summary>
    public static void Write(Message msg, CharacterInfo obj)
    {
        Write(msg, obj == null);
        if (obj == null)
            return;

        Write(msg, obj.guid);
        Write(msg, obj.item_guid);
        Write(msg, obj.name);
        Write(msg, obj.prefabPath);
        Write(msg, obj.prefabName);
        Write(msg, obj.prefabID);
        Write(msg, obj.championScale);
        Write(msg, obj.exceptChampion);
        Write(msg, obj.faceImagePath);
        Write(msg, obj.faceIconPath);
        Write(msg, obj.wholeBodyImagePath);
        Write(msg, obj.ingameImagePath);
        Write(msg, obj.cutScenePath);
        Write(msg, obj.level);
        Write(msg, obj.exp);
        // attribute is passed to the Write overload for its declared type, so if that type is
        // CharacterAttribute it takes the int encoding above.
        Write(msg, obj.attribute);
        Write(msg, obj.tagBuffID);
    }

    /// <summary>
    /// Writes the CharacterInfo count, then each record with its flag and seventeen fields; a null
    /// list is sent as count 0.
    /// </summary>
    public static void Write(Message msg, List<CharacterInfo> obj)
    {
        int count = 0;
        if (obj != null)
            count = obj.Count;
        Write(msg, count);
        for (int i = 0; i < count; ++i)
        {
            Write(msg, obj[i]);
        }
    }
    #endregion
}
