/*
 * Holds the signed-in user's state in one shared static instance. Fields marked JsonIgnore hold
 * server data and never reach the file, so only the non-ignored public fields are saved.
 * Initialize must run after playerData.groupuid is set, because the file path is built from it.
 * Save limits how often the file is written, while ForceSave writes every time. The remaining
 * methods are in-memory lookups over server data and slot-capacity sums read from the
 * InventorySlotCountData tables.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Packet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Everything the client holds for the signed-in user. What the servers send is kept in memory
/// only; the local part (auto play options, stage clears, raids, last exit door) is written as
/// JSON to a file under persistentDataPath, one file per group. The chosen sign-in provider is
/// kept in PlayerPrefs, as it is needed before any group is known.
/// </summary>
[Serializable]
public class GameSaveData
{
    /// <summary>
    /// Created when the type loads and shared by every caller, so a sign-in to another group reuses
    /// this same object.
    /// </summary>
    public static GameSaveData instance = new GameSaveData();

    /// <summary>
    /// Minimum gap, in seconds of realtimeSinceStartup, between two writes made through Save.
    /// </summary>
    const float SaveInterval = 10f;

    // Kept locally
    public AutoPlayOption autoPlayOption = new AutoPlayOption();
    /// <summary>
    /// SetDungeonClearData keeps at most one entry per dungeon_guid in this list.
    /// </summary>
    public List<DungeonClearData> dungeonClearDatas = new List<DungeonClearData>();
    public RaidData raiddata = new RaidData();
    public DungeonAddress exitDoor;

    // From the servers
    [JsonIgnore] public bool initialized;
    [JsonIgnore] public long useruid;
    [JsonIgnore] public bool termsOfServiceResult;
    [JsonIgnore] public LoginUserType loginUserType;
    [JsonIgnore] public string accountChangeID;
    [JsonIgnore] public string accountChangeCode;
    [JsonIgnore] public PlayerData playerData = new PlayerData();
    [JsonIgnore] public GroupData groupData;
    [JsonIgnore] public GroupAddressData groupAddressData = new GroupAddressData();
    [JsonIgnore] public int inventorySlotLevel;
    [JsonIgnore] public int cardInventorySlotLevel;
    [JsonIgnore] public List<GuildData> guildDatas = new List<GuildData>();
    [JsonIgnore] public ChatDataManager chatDataManager = new ChatDataManager();
    [JsonIgnore] public RankListData rankListData = new RankListData();
    [JsonIgnore] public TimerManager timerManager = new TimerManager();
    [JsonIgnore] public PlayCountManager playCountManager = new PlayCountManager();
    [JsonIgnore] public TimeRankDataManager timeRankDataManager = new TimeRankDataManager();
    [JsonIgnore] public MailDataManager mailDataManager = new MailDataManager();
    [JsonIgnore] public EventManager eventManager = new EventManager();
    [JsonIgnore] public PartyDungeonProcessor partyDungeonProcessor = new PartyDungeonProcessor();
    [JsonIgnore] public InfinityTowerPlayData infinityTowerPlayData = new InfinityTowerPlayData();
    [JsonIgnore] public CharacterWarpZoneData warpZoneData = new CharacterWarpZoneData();
    [JsonIgnore] public List<ShopData> shopdatas = new List<ShopData>();
    [JsonIgnore] public CommonEnum.ShopAge shopAge;
    [JsonIgnore] public GachaOpenData gachaOpenData = new GachaOpenData();
    [JsonIgnore] public List<PenaltyData> penalties = new List<PenaltyData>();
    [JsonIgnore] public List<PVPRankData> pvpPlayerRankDatas = new List<PVPRankData>();
    [JsonIgnore] public List<InstanceDungeonClear> instanceDungeonClears = new List<InstanceDungeonClear>();
    [JsonIgnore] public ChampionMonsterProgressData championMonsterProgressData;
    [JsonIgnore] public List<DungeonAddress> openStages = new List<DungeonAddress>();
    [JsonIgnore] public List<AttendanceState> m_attendanceStates = new List<AttendanceState>();

    /// <summary>
    /// Starting at float.MinValue makes the first Save always write, since realtimeSinceStartup
    /// minus MinValue is far above SaveInterval.
    /// </summary>
    [JsonIgnore] float m_lastSaveTime = float.MinValue;

    /// <summary>
    /// The file holds fields, as the engine's serializer would: public ones and those marked
    /// JsonProperty or SerializeField, never properties (they may look up tables not loaded yet).
    /// </summary>
    static readonly JsonSerializerSettings FileSettings = new JsonSerializerSettings
    {
        ContractResolver = new FieldsOnlyResolver(),
        ObjectCreationHandling = ObjectCreationHandling.Replace,
    };

    /// <summary>
    /// Walks the type and then each base type up to object, asking each level only for its own
    /// instance fields, so no field is listed twice. It drops fields marked NonSerialized or
    /// JsonIgnore and delegate-typed fields, and keeps only public fields or those marked
    /// JsonProperty or SerializeField.
    /// </summary>
    class FieldsOnlyResolver : DefaultContractResolver
    {
        protected override List<MemberInfo> GetSerializableMembers(Type objectType)
        {
            var members = new List<MemberInfo>();
            for (var t = objectType; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsNotSerialized && !f.IsDefined(typeof(JsonIgnoreAttribute)) && !typeof(Delegate).IsAssignableFrom(f.FieldType)
                        && (f.IsPublic || f.IsDefined(typeof(JsonPropertyAttribute)) || f.IsDefined(typeof(SerializeField))))
                        members.Add(f);
            return members;
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            // A private field marked only SerializeField would otherwise be left unreadable and
            // unwritable by the default contract, so forcing both lets it round-trip through the
            // file.
            property.Readable = property.Writable = true;
            return property;
        }
    }

    public static AuthProviderType AuthProvider
    {
        // Falls back to None when the key was never written.
        get { return (AuthProviderType)PlayerPrefs.GetInt("AuthProvider", (int)AuthProviderType.None); }
        // Flushing right away keeps the choice even if the app is killed before PlayerPrefs would
        // save on its own.
        set { PlayerPrefs.SetInt("AuthProvider", (int)value); PlayerPrefs.Save(); }
    }

    public static string GetProviderID(AuthProviderType provider)
    {
        // Each provider gets its own key built from the enum name. An unset key returns an empty
        // string.
        return PlayerPrefs.GetString("ProviderID_" + provider, string.Empty);
    }

    public static void SetProviderID(AuthProviderType provider, string providerID)
    {
        PlayerPrefs.SetString("ProviderID_" + provider, providerID);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// The main character of the current group, whose equipment the screens show.
    /// </summary>
    [JsonIgnore]
    public CharacterSaveData character
    {
        get
        {
            // Looks up the main character of the current group and then fetches its full save data
            // by uid; gives null when the group has no main character.
            var main = playerData.GetMainCharacter(GamePlayInstanceManager.CurrentCharacterGroup);
            return main != null ? playerData.GetCharacter(main.uid) : null;
        }
    }

    string FilePath
    {
        // The name depends on playerData.groupuid, so reading this before the group is known
        // points at a different file.
        get { return Path.Combine(Application.persistentDataPath, "savedata_" + playerData.groupuid + ".json"); }
    }

    /// <summary>
    /// Reads this group's local file, if one was written before, and marks the data ready.
    /// </summary>
    public void Initialize()
    {
        // PopulateObject fills this existing instance, and the Replace setting makes lists and
        // objects from the file replace the field defaults rather than being merged into them.
        if (File.Exists(FilePath))
            JsonConvert.PopulateObject(File.ReadAllText(FilePath), this, FileSettings);
        // Set even when no file exists, so a new group starts from the field defaults.
        initialized = true;
    }

    /// <summary>
    /// Writes at most once every SaveInterval seconds; ForceSave writes at once.
    /// </summary>
    public void Save()
    {
        // Example: with the last write at 100 s, a call at 105 s returns because 5 < 10, while a
        // call at 110 s writes.
        if (Time.realtimeSinceStartup - m_lastSaveTime < SaveInterval)
            return;
        ForceSave();
    }

    public void ForceSave()
    {
        // Stamped before writing, so a write that throws still holds off the next Save for
        // SaveInterval seconds.
        m_lastSaveTime = Time.realtimeSinceStartup;
        // Does nothing if the folder already exists.
        Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
        File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented, FileSettings));
    }

    public CharacterSaveData GetCharacter(long uid)
    {
        return playerData.GetCharacter(uid);
    }

    public GuildData GetGuildDataByGroupuid(long groupuid)
    {
        // Returns the first guild whose members include this groupuid, or null when none do.
        return guildDatas.Find(r => r.members.Exists(m => m.groupuid == groupuid));
    }

    public GuildData GetMyGuildData()
    {
        return GetGuildDataByGroupuid(playerData.groupuid);
    }

    public void UpdateShopItemData(ShopItemData shopItemData)
    {
        foreach (var shop in shopdatas)
        {
            // The loop never stops early, so a matching item is updated in every shop that lists
            // it.
            var item = shop.items.Find(r => r.shopitemguid == shopItemData.shopitemguid);
            if (item != null)
                item.UpdateBuyCount(shopItemData.buycount);
        }
    }

    public void SetDungeonClearData(DungeonClearData clearData)
    {
        // Removing before adding replaces any earlier clear for the same dungeon and moves it to
        // the end of the list.
        dungeonClearDatas.RemoveAll(r => r.dungeon_guid == clearData.dungeon_guid);
        dungeonClearDatas.Add(clearData);
    }

    static int SlotCount(List<InventorySlotCountLevel> levels, int level)
    {
        if (levels == null || levels.Count == 0)
            return 0;
        // A level past either end of the table is clamped. With three entries, level 5 reads index
        // 2 and level -1 reads index 0. A null or empty table gives 0.
        return levels[Mathf.Clamp(level, 0, levels.Count - 1)].slotCount;
    }

    public int GetInventoryCapacity()
    {
        return SlotCount(InventorySlotCountData.instance.levels, inventorySlotLevel);
    }

    public int GetCardInventoryCapacity()
    {
        return SlotCount(InventorySlotCountData.instance.cardLevels, cardInventorySlotLevel);
    }

    public int GetInventorySlotItemCount()
    {
        // Counts inventory entries, not stack quantities. Items flagged dontTakeInventorySlot are
        // skipped, and cards are left to the card count below.
        return playerData.inventory.FindAll(r => !r.iteminfo.dontTakeInventorySlot && r.iteminfo.type != ItemInfo.ItemType.Card).Count;
    }

    public int GetCardInventorySlotItemCount()
    {
        // The same rule as the general count, but it keeps only card items, so the two counts
        // never overlap.
        return playerData.inventory.FindAll(r => !r.iteminfo.dontTakeInventorySlot && r.iteminfo.type == ItemInfo.ItemType.Card).Count;
    }
}
