/*
 * Serializes game data records, ranking entries, quest identifiers and server entries into and out
 * of ProudNet Message buffers, as static overloads on the marshaler. Each record type gets a Write
 * that emits a boolean null flag followed by its fields, and a Read that builds an instance, reads
 * the flag, then reads the fields in exactly the same order. List overloads put an int count
 * before the elements and hand each element to the single-record overload. The enum overloads send
 * their values as plain ints. Nested fields call back into these same overloads, so a whole data
 * manager is flattened depth-first into one byte stream, and the Write and Read for a type must
 * change together.
 */
using System.Collections.Generic;
using Nettention.Proud;
public partial class GSMarshal : Marshaler
{
    /// <summary>
    /// Writes a count prefix, then each table through the single-table overload. A null list is
    /// encoded exactly like an empty one (count 0), so the reader cannot tell them apart and yields
    /// an empty list.
    /// </summary>
    public static void Write(Message msg, List<ProficiencyTable> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        // The count must come before the elements because the matching Read sizes its loop from
        // it. For example, three tables produce int 3 followed by three encoded tables.
        Write(msg, count);
        // Each element goes to the overload for one table, so every block written here must decode
        // with the single-table Read below.
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Rebuilds one table. The instance is created before the flag is read, so a record sent as
    /// null comes back as a fresh object with default field values, not as null. Callers cannot use
    /// null to detect an absent table.
    /// </summary>
    public static void Read(Message msg, out ProficiencyTable obj)
    {
        obj = new ProficiencyTable();
        bool isNull = false;
        // A true flag means the record was absent. No field bytes follow in that case, so reading
        // stops here and the stream is left positioned at the next value.
        Read(msg, out isNull);
        if(isNull)
            return;
        // The order minExp, maxExp, rewardExp is the wire layout. Reordering these calls, or the
        // writer's calls, shifts every later value in the message.
        Read(msg, out obj.minExp);
        Read(msg, out obj.maxExp);
        Read(msg, out obj.rewardExp);
        
    }
    
    
    /// <summary>
    /// Reads a count, then that many tables. A count of zero or a negative value never enters the
    /// loop and returns an empty list, never null, so callers can iterate the result directly.
    /// </summary>
    public static void Read(Message msg, out List<ProficiencyTable> obj)
    {
        obj = new List<ProficiencyTable>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            ProficiencyTable data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// The flag is written as obj == null, so true means absent, which matches the isNull test in
    /// the Read overloads.
    /// </summary>
    public static void Write(Message msg, ManufactureInfo obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.guid);
        Write(msg, obj.manufactureType);
        Write(msg, obj.expIncreasedUntilInputRange);
        // proficiencyTables is encoded by whichever overload matches its declared type. If it is a
        // list of tables, the list overload above writes its count and elements inline, between
        // this entry's fields and whatever follows the entry.
        Write(msg, obj.proficiencyTables);
        
    }
    
    /// <summary>
    /// Uses the same count-then-elements layout. Each element carries its own null flag from the
    /// entry Write above, so a list [entryA, null] becomes int 2, then false plus entryA's fields,
    /// then a lone true.
    /// </summary>
    public static void Write(Message msg, List<ManufactureInfo> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Mirrors the entry Write field for field. In the [entryA, null] example, the second element
    /// comes back as a new ManufactureInfo with default fields instead of null.
    /// </summary>
    public static void Read(Message msg, out ManufactureInfo obj)
    {
        obj = new ManufactureInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.guid);
        Read(msg, out obj.manufactureType);
        Read(msg, out obj.expIncreasedUntilInputRange);
        // The nested read must consume exactly the bytes its writer produced. If the two sides use
        // different overloads for this field, every later field and entry is misread.
        Read(msg, out obj.proficiencyTables);
        
    }
    
    
    /// <summary>
    /// The count fixes the list length. Each element is then read with its own null flag, so absent
    /// entries still take a slot, as default instances.
    /// </summary>
    public static void Read(Message msg, out List<ManufactureInfo> obj)
    {
        obj = new List<ManufactureInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            ManufactureInfo data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// A manager holds only its entry collection, so its wire form is the flag followed by that
    /// collection's encoding. A null manager costs a single boolean.
    /// </summary>
    public static void Write(Message msg, ManufactureDataManager obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.manufactureInfos);
        
    }
    
    public static void Write(Message msg, List<ManufactureDataManager> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// After a true flag, manufactureInfos keeps whatever value the ManufactureDataManager
    /// constructor gives it, because this method never assigns it in that case.
    /// </summary>
    public static void Read(Message msg, out ManufactureDataManager obj)
    {
        obj = new ManufactureDataManager();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.manufactureInfos);
        
    }
    
    
    /// <summary>
    /// Reading a list of managers walks the stream depth-first: manager flag, entry count, each
    /// entry's flag and fields, each table count, and so on down, before moving to the next
    /// manager.
    /// </summary>
    public static void Read(Message msg, out List<ManufactureDataManager> obj)
    {
        obj = new List<ManufactureDataManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            ManufactureDataManager data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes eleven fields after the flag, from the group and user identifiers through the three
    /// character slots to rank. This sequence is what the PowerRankData Read below must follow.
    /// </summary>
    public static void Write(Message msg, PowerRankData obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.groupuid);
        Write(msg, obj.useruid);
        Write(msg, obj.grouplevel);
        Write(msg, obj.nickname);
        Write(msg, obj.guildname);
        Write(msg, obj.guilduid);
        Write(msg, obj.power);
        // character1 to character3 are encoded by the overload for their own type. If that type is
        // a record such as RankCharacterData, each slot adds its own null flag and fields here.
        Write(msg, obj.character1);
        Write(msg, obj.character2);
        Write(msg, obj.character3);
        Write(msg, obj.rank);
        
    }
    
    public static void Write(Message msg, List<PowerRankData> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the same eleven fields in the writer's order. A mismatch at any single step misaligns
    /// every later field and record in the message.
    /// </summary>
    public static void Read(Message msg, out PowerRankData obj)
    {
        obj = new PowerRankData();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.groupuid);
        Read(msg, out obj.useruid);
        Read(msg, out obj.grouplevel);
        Read(msg, out obj.nickname);
        Read(msg, out obj.guildname);
        Read(msg, out obj.guilduid);
        Read(msg, out obj.power);
        Read(msg, out obj.character1);
        Read(msg, out obj.character2);
        Read(msg, out obj.character3);
        Read(msg, out obj.rank);
        
    }
    
    
    /// <summary>
    /// Returns an empty list when the count is zero. Otherwise it returns exactly count elements,
    /// with absent records replaced by fresh PowerRankData instances.
    /// </summary>
    public static void Read(Message msg, out List<PowerRankData> obj)
    {
        obj = new List<PowerRankData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PowerRankData data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Five fields follow the flag. How a null string in path or name is encoded depends on the
    /// string overload, not on this method.
    /// </summary>
    public static void Write(Message msg, PrefabInfo obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.id);
        Write(msg, obj.guid);
        Write(msg, obj.prefabGuid);
        Write(msg, obj.path);
        Write(msg, obj.name);
        
    }
    
    public static void Write(Message msg, List<PrefabInfo> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Follows the prefab writer's order id, guid, prefabGuid, path, name. After a true flag, all
    /// five fields keep the PrefabInfo constructor's values.
    /// </summary>
    public static void Read(Message msg, out PrefabInfo obj)
    {
        obj = new PrefabInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.id);
        Read(msg, out obj.guid);
        Read(msg, out obj.prefabGuid);
        Read(msg, out obj.path);
        Read(msg, out obj.name);
        
    }
    
    
    public static void Read(Message msg, out List<PrefabInfo> obj)
    {
        obj = new List<PrefabInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PrefabInfo data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Has the same shape as the manufacture manager: a flag, then the prefabInfos collection
    /// written inline.
    /// </summary>
    public static void Write(Message msg, PrefabManager obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.prefabInfos);
        
    }
    
    public static void Write(Message msg, List<PrefabManager> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// If the flag is true, prefabInfos is left as the PrefabManager constructor sets it, since
    /// Read skips the assignment.
    /// </summary>
    public static void Read(Message msg, out PrefabManager obj)
    {
        obj = new PrefabManager();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.prefabInfos);
        
    }
    
    
    public static void Read(Message msg, out List<PrefabManager> obj)
    {
        obj = new List<PrefabManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PrefabManager data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// A price is two values, item_guid then count. A list holding one price therefore encodes as
    /// int 1, false, item_guid, count.
    /// </summary>
    public static void Write(Message msg, Price obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.item_guid);
        Write(msg, obj.count);
        
    }
    
    public static void Write(Message msg, List<Price> obj)
    {
        // This local count is the list length and is unrelated to the Price.count field written by
        // the single-price overload.
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads item_guid before count to match the writer. Swapping the two would silently exchange
    /// them if their types coincide.
    /// </summary>
    public static void Read(Message msg, out Price obj)
    {
        obj = new Price();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.item_guid);
        Read(msg, out obj.count);
        
    }
    
    
    /// <summary>
    /// Each iteration reads one flag and, when the flag is false, two fields. Element i of the
    /// result corresponds to element i of the written list.
    /// </summary>
    public static void Read(Message msg, out List<Price> obj)
    {
        obj = new List<Price>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            Price data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes name, ranking, rankingRange, then rewards. rewards is encoded by the overload
    /// matching its type, so if it holds prices, the Price list overload writes it inline last.
    /// </summary>
    public static void Write(Message msg, PVPRankingRewardTable obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.name);
        Write(msg, obj.ranking);
        Write(msg, obj.rankingRange);
        Write(msg, obj.rewards);
        
    }
    
    public static void Write(Message msg, List<PVPRankingRewardTable> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the four fields in the writer's order. rewards is last, so its length affects only
    /// what comes after this record.
    /// </summary>
    public static void Read(Message msg, out PVPRankingRewardTable obj)
    {
        obj = new PVPRankingRewardTable();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.name);
        Read(msg, out obj.ranking);
        Read(msg, out obj.rankingRange);
        Read(msg, out obj.rewards);
        
    }
    
    
    public static void Read(Message msg, out List<PVPRankingRewardTable> obj)
    {
        obj = new List<PVPRankingRewardTable>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PVPRankingRewardTable data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes gradeName, rankingPoint, winningRate, playCount, then rewards, after the flag. Each
    /// value goes through the overload for its own type.
    /// </summary>
    public static void Write(Message msg, PVPGradeTable obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.gradeName);
        Write(msg, obj.rankingPoint);
        Write(msg, obj.winningRate);
        Write(msg, obj.playCount);
        Write(msg, obj.rewards);
        
    }
    
    public static void Write(Message msg, List<PVPGradeTable> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Mirrors the grade writer's five-field order. A true flag leaves the new PVPGradeTable with
    /// constructor defaults.
    /// </summary>
    public static void Read(Message msg, out PVPGradeTable obj)
    {
        obj = new PVPGradeTable();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.gradeName);
        Read(msg, out obj.rankingPoint);
        Read(msg, out obj.winningRate);
        Read(msg, out obj.playCount);
        Read(msg, out obj.rewards);
        
    }
    
    
    public static void Read(Message msg, out List<PVPGradeTable> obj)
    {
        obj = new List<PVPGradeTable>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PVPGradeTable data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// This is the widest record here: thirteen fields after the flag. Collections such as
    /// baseRewards and opponentListRenewalPrices are written inline at their position, so where
    /// each later field starts depends on those collections' lengths.
    /// </summary>
    public static void Write(Message msg, PVPInfo obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.guid);
        Write(msg, obj.conditiondata);
        Write(msg, obj.startGroupLevel);
        Write(msg, obj.resetRankingPoint);
        Write(msg, obj.baseRewardPoint);
        Write(msg, obj.playTime);
        Write(msg, obj.baseRewards);
        Write(msg, obj.ticketItem);
        Write(msg, obj.ticketMaxCount);
        Write(msg, obj.ticketChargeTime_Sec);
        // opponentListRenewalPrices comes before listMinRange and listMaxRange, so those two range
        // values are only readable once this collection has been decoded in full.
        Write(msg, obj.opponentListRenewalPrices);
        Write(msg, obj.listMinRange);
        Write(msg, obj.listMaxRange);
        
    }
    
    public static void Write(Message msg, List<PVPInfo> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the thirteen fields in the writer's order. If a nested collection decodes short or
    /// long, ticketItem through listMaxRange are shifted along with it.
    /// </summary>
    public static void Read(Message msg, out PVPInfo obj)
    {
        obj = new PVPInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.guid);
        Read(msg, out obj.conditiondata);
        Read(msg, out obj.startGroupLevel);
        Read(msg, out obj.resetRankingPoint);
        Read(msg, out obj.baseRewardPoint);
        Read(msg, out obj.playTime);
        Read(msg, out obj.baseRewards);
        Read(msg, out obj.ticketItem);
        Read(msg, out obj.ticketMaxCount);
        Read(msg, out obj.ticketChargeTime_Sec);
        Read(msg, out obj.opponentListRenewalPrices);
        Read(msg, out obj.listMinRange);
        Read(msg, out obj.listMaxRange);
        
    }
    
    
    /// <summary>
    /// Builds the list element by element from the count. Each PVPInfo decodes completely,
    /// including its nested collections, before the next one starts.
    /// </summary>
    public static void Read(Message msg, out List<PVPInfo> obj)
    {
        obj = new List<PVPInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PVPInfo data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes three collections after the flag, in the order pvpInfos, gradeReferencePoints,
    /// rankingRewards. Each is inline, so the whole PVP configuration becomes one contiguous block.
    /// </summary>
    public static void Write(Message msg, PVPDataManager obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.pvpInfos);
        Write(msg, obj.gradeReferencePoints);
        Write(msg, obj.rankingRewards);
        
    }
    
    public static void Write(Message msg, List<PVPDataManager> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the three collections in the writer's order. Even when a collection's count is zero,
    /// the Read overloads shown here return an empty list rather than null.
    /// </summary>
    public static void Read(Message msg, out PVPDataManager obj)
    {
        obj = new PVPDataManager();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.pvpInfos);
        Read(msg, out obj.gradeReferencePoints);
        Read(msg, out obj.rankingRewards);
        
    }
    
    
    public static void Read(Message msg, out List<PVPDataManager> obj)
    {
        obj = new List<PVPDataManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            PVPDataManager data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Sends the enum's numeric value as an int. Renumbering enum members therefore changes the
    /// meaning of values already stored or in flight.
    /// </summary>
    public static void Write(Message msg, EQuestType obj)
    {
        int value = (int)obj;
        Write(msg, value);
    }
    
    /// <summary>
    /// The int is cast without a range check, so a value with no named member yields an EQuestType
    /// that holds that number.
    /// </summary>
    public static void Read(Message msg, out EQuestType obj)
    {
        int value = 0;
        Read(msg, out value);
        obj = (EQuestType)value;
    }
    
    /// <summary>
    /// Uses the same int encoding as EQuestType. Both sides must agree on member values, not on
    /// member names.
    /// </summary>
    public static void Write(Message msg, EQuestTrigger obj)
    {
        int value = (int)obj;
        Write(msg, value);
    }
    
    /// <summary>
    /// Any received int is accepted. Code that switches on the result needs a default branch for
    /// unnamed values.
    /// </summary>
    public static void Read(Message msg, out EQuestTrigger obj)
    {
        int value = 0;
        Read(msg, out value);
        obj = (EQuestTrigger)value;
    }
    
    /// <summary>
    /// Writes a before/after pair in that order. Swapping the calls on one side would make the
    /// reader see every change inverted.
    /// </summary>
    public static void Write(Message msg, UIDChange obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.before);
        Write(msg, obj.after);
        
    }
    
    public static void Write(Message msg, List<UIDChange> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Restores before first, then after. After a true flag, both keep the UIDChange constructor's
    /// values.
    /// </summary>
    public static void Read(Message msg, out UIDChange obj)
    {
        obj = new UIDChange();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.before);
        Read(msg, out obj.after);
        
    }
    
    
    public static void Read(Message msg, out List<UIDChange> obj)
    {
        obj = new List<UIDChange>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            UIDChange data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes questuid, then subQuestUid, after the null flag. The two values are written back to
    /// back with no separator, so their order alone identifies them.
    /// </summary>
    public static void Write(Message msg, QuestUIDUpdateData obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.questuid);
        Write(msg, obj.subQuestUid);
        
    }
    
    public static void Write(Message msg, List<QuestUIDUpdateData> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads questuid, then subQuestUid, in the writer's order.
    /// </summary>
    public static void Read(Message msg, out QuestUIDUpdateData obj)
    {
        obj = new QuestUIDUpdateData();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.questuid);
        Read(msg, out obj.subQuestUid);
        
    }
    
    
    public static void Read(Message msg, out List<QuestUIDUpdateData> obj)
    {
        obj = new List<QuestUIDUpdateData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            QuestUIDUpdateData data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes uid, questguid and questState after the flag. questState is encoded by the overload
    /// for its declared type.
    /// </summary>
    public static void Write(Message msg, BoardQuest obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.uid);
        Write(msg, obj.questguid);
        Write(msg, obj.questState);
        
    }
    
    public static void Write(Message msg, List<BoardQuest> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the three BoardQuest fields in the writer's order. An absent quest becomes a new
    /// BoardQuest with default fields.
    /// </summary>
    public static void Read(Message msg, out BoardQuest obj)
    {
        obj = new BoardQuest();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.uid);
        Read(msg, out obj.questguid);
        Read(msg, out obj.questState);
        
    }
    
    
    public static void Read(Message msg, out List<BoardQuest> obj)
    {
        obj = new List<BoardQuest>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            BoardQuest data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Encodes RankType as its int value, the same scheme used for the quest enums.
    /// </summary>
    public static void Write(Message msg, RankType obj)
    {
        int value = (int)obj;
        Write(msg, value);
    }
    
    /// <summary>
    /// An out-of-range int still becomes a RankType, holding that numeric value.
    /// </summary>
    public static void Read(Message msg, out RankType obj)
    {
        int value = 0;
        Read(msg, out value);
        obj = (RankType)value;
    }
    
    /// <summary>
    /// Writes rankid, gradeName, point, ratio and rank after the flag.
    /// </summary>
    public static void Write(Message msg, RankGradeInfo obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.rankid);
        Write(msg, obj.gradeName);
        Write(msg, obj.point);
        Write(msg, obj.ratio);
        Write(msg, obj.rank);
        
    }
    
    public static void Write(Message msg, List<RankGradeInfo> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Mirrors the five-field grade order. The writer and this reader must keep point and ratio in
    /// the same positions.
    /// </summary>
    public static void Read(Message msg, out RankGradeInfo obj)
    {
        obj = new RankGradeInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.rankid);
        Read(msg, out obj.gradeName);
        Read(msg, out obj.point);
        Read(msg, out obj.ratio);
        Read(msg, out obj.rank);
        
    }
    
    
    public static void Read(Message msg, out List<RankGradeInfo> obj)
    {
        obj = new List<RankGradeInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RankGradeInfo data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes rankType before grades. If rankType is declared as RankType, the enum overload above
    /// sends it as an int, with no null flag of its own.
    /// </summary>
    public static void Write(Message msg, RankInfo obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.rankType);
        Write(msg, obj.grades);
        
    }
    
    public static void Write(Message msg, List<RankInfo> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads rankType, then the grades collection, in the writer's order.
    /// </summary>
    public static void Read(Message msg, out RankInfo obj)
    {
        obj = new RankInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.rankType);
        Read(msg, out obj.grades);
        
    }
    
    
    public static void Read(Message msg, out List<RankInfo> obj)
    {
        obj = new List<RankInfo>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RankInfo data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// A ranking manager is the flag followed by its rankInfos collection, which nests RankInfo and
    /// then RankGradeInfo entries depth-first.
    /// </summary>
    public static void Write(Message msg, RankDataManager obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.rankInfos);
        
    }
    
    public static void Write(Message msg, List<RankDataManager> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// A true flag leaves rankInfos as the RankDataManager constructor sets it.
    /// </summary>
    public static void Read(Message msg, out RankDataManager obj)
    {
        obj = new RankDataManager();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.rankInfos);
        
    }
    
    
    public static void Read(Message msg, out List<RankDataManager> obj)
    {
        obj = new List<RankDataManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RankDataManager data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// A RankData carries only rank, so each record costs one flag plus one value. A null record
    /// costs just the flag.
    /// </summary>
    public static void Write(Message msg, RankData obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.rank);
        
    }
    
    public static void Write(Message msg, List<RankData> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the single rank field unless the flag marks the record absent.
    /// </summary>
    public static void Read(Message msg, out RankData obj)
    {
        obj = new RankData();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.rank);
        
    }
    
    
    public static void Read(Message msg, out List<RankData> obj)
    {
        obj = new List<RankData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RankData data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Sends RankListType as an int, like the other enum overloads here.
    /// </summary>
    public static void Write(Message msg, RankListType obj)
    {
        int value = (int)obj;
        Write(msg, value);
    }
    
    /// <summary>
    /// Casts whatever int arrives. Unnamed values pass through unchanged as numbers.
    /// </summary>
    public static void Read(Message msg, out RankListType obj)
    {
        int value = 0;
        Read(msg, out value);
        obj = (RankListType)value;
    }
    
    /// <summary>
    /// Writes characterguid, characterLevel and characterGrade after the flag.
    /// </summary>
    public static void Write(Message msg, RankCharacterData obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.characterguid);
        Write(msg, obj.characterLevel);
        Write(msg, obj.characterGrade);
        
    }
    
    public static void Write(Message msg, List<RankCharacterData> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the three character fields in the writer's order. A true flag yields a new
    /// RankCharacterData with default values.
    /// </summary>
    public static void Read(Message msg, out RankCharacterData obj)
    {
        obj = new RankCharacterData();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.characterguid);
        Read(msg, out obj.characterLevel);
        Read(msg, out obj.characterGrade);
        
    }
    
    
    public static void Read(Message msg, out List<RankCharacterData> obj)
    {
        obj = new List<RankCharacterData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RankCharacterData data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes the same eleven field names, in the same order, as the PowerRankData writer. It is a
    /// separate overload, so a layout change to one record does not carry over to the other.
    /// </summary>
    public static void Write(Message msg, RankUserData obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.groupuid);
        Write(msg, obj.useruid);
        Write(msg, obj.grouplevel);
        Write(msg, obj.nickname);
        Write(msg, obj.guildname);
        Write(msg, obj.guilduid);
        Write(msg, obj.power);
        Write(msg, obj.character1);
        Write(msg, obj.character2);
        Write(msg, obj.character3);
        Write(msg, obj.rank);
        
    }
    
    public static void Write(Message msg, List<RankUserData> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the eleven user fields in the writer's order. The three character slots decode through
    /// the overload for their own type, each in turn.
    /// </summary>
    public static void Read(Message msg, out RankUserData obj)
    {
        obj = new RankUserData();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.groupuid);
        Read(msg, out obj.useruid);
        Read(msg, out obj.grouplevel);
        Read(msg, out obj.nickname);
        Read(msg, out obj.guildname);
        Read(msg, out obj.guilduid);
        Read(msg, out obj.power);
        Read(msg, out obj.character1);
        Read(msg, out obj.character2);
        Read(msg, out obj.character3);
        Read(msg, out obj.rank);
        
    }
    
    
    /// <summary>
    /// Every element is read with its own flag, so a ranking list keeps its positions even when
    /// some entries were written as null.
    /// </summary>
    public static void Read(Message msg, out List<RankUserData> obj)
    {
        obj = new List<RankUserData>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RankUserData data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes price, then level, after the flag. Each value is encoded by the overload for its
    /// declared type.
    /// </summary>
    public static void Write(Message msg, RevivalPenaltyCost obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.price);
        Write(msg, obj.level);
        
    }
    
    public static void Write(Message msg, List<RevivalPenaltyCost> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads price before level to match the writer.
    /// </summary>
    public static void Read(Message msg, out RevivalPenaltyCost obj)
    {
        obj = new RevivalPenaltyCost();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.price);
        Read(msg, out obj.level);
        
    }
    
    
    /// <summary>
    /// The count gives the number of cost entries. Each entry is read with its own null flag, so a
    /// cost written as null comes back as a fresh RevivalPenaltyCost in its slot.
    /// </summary>
    public static void Read(Message msg, out List<RevivalPenaltyCost> obj)
    {
        obj = new List<RevivalPenaltyCost>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RevivalPenaltyCost data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes buffID, dieInvincibleBuffID, revivalItemPrice, the costs collection and rescueNPC, in
    /// that order. costs is inline, so the position of rescueNPC in the stream depends on its
    /// length.
    /// </summary>
    public static void Write(Message msg, RevivalDataManager obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.buffID);
        Write(msg, obj.dieInvincibleBuffID);
        Write(msg, obj.revivalItemPrice);
        Write(msg, obj.costs);
        Write(msg, obj.rescueNPC);
        
    }
    
    public static void Write(Message msg, List<RevivalDataManager> obj)
    {
        int count = 0;
        if(obj != null)
        {
            count = obj.Count;
        }
        
        Write(msg, count);
        for (int i = 0; i<count; i++)
            Write(msg, obj[i]);
    }
    
    
    /// <summary>
    /// Reads the five revival fields in the writer's order. costs must decode fully before
    /// rescueNPC can be read correctly.
    /// </summary>
    public static void Read(Message msg, out RevivalDataManager obj)
    {
        obj = new RevivalDataManager();
        bool isNull = false;
        Read(msg, out isNull);
        if(isNull)
            return;
        Read(msg, out obj.buffID);
        Read(msg, out obj.dieInvincibleBuffID);
        Read(msg, out obj.revivalItemPrice);
        Read(msg, out obj.costs);
        Read(msg, out obj.rescueNPC);
        
    }
    
    
    /// <summary>
    /// Returns an empty list for a zero count. Otherwise each manager is decoded completely,
    /// including its costs, before the next one starts.
    /// </summary>
    public static void Read(Message msg, out List<RevivalDataManager> obj)
    {
        obj = new List<RevivalDataManager>();
        int count = 0;
        Read(msg, out count);
        for (int i = 0; i<count; i++)
        {
            RevivalDataManager data;
            Read(msg, out data);
            obj.Add(data);
        }
    }
    
    /// <summary>
    /// Writes a server entry after the null flag: serverType, name, ip, port, groupID, hostID,
    /// limitConnection, then currentConnection. Each value uses the overload for its own type.
    /// </summary>
    public static void Write(Message msg, ServerData obj)
    {
        Write(msg, obj == null);
        if(obj == null)
            return;
        Write(msg, obj.serverType);
        Write(msg, obj.name);
        Write(msg, obj.ip);
        Write(msg, obj.port);
        Write(msg, obj.groupID);
        Write(msg, obj.hostID);
        Write(msg, obj.limitConnection);
        Write(msg, obj.currentConnection);
        
    }
}
