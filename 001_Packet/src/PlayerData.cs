using Packet;
using System;
using System.Collections.Generic;

/// <summary>
/// One group's data as the client holds it: inventory, the group's and each character's
/// equipment, buffs, friends and party. Filled from the server's GroupData and item changes.
/// </summary>
public class PlayerData
{
    public event Action<PlayerData, EquipmentContainer> EquipmentUpdated;
    public event Action<PlayerData, EquipmentContainer, string, InventoryItem> ItemEquiped;
    public event Action<PlayerData, EquipmentContainer, string, InventoryItem> ItemUnequiped;
    public event Action<int> OnChangedPowerRank;

    public long groupuid;
    public string user_name;
    public UserType usertype;
    public ETutorialType tutorialClearFlag;
    public DungeonAddress address;
    public GroupData groupData;
    public AutoPlayData autoPlayData;
    public Character character;

    public Inventory inventory;
    public EquipmentContainer groupEquipment;
    public Dictionary<long, CharacterSaveData> characters = new Dictionary<long, CharacterSaveData>();
    public Dictionary<long, EquipmentContainer> itemEquipments = new Dictionary<long, EquipmentContainer>();
    public List<BuffInstance> buffs = new List<BuffInstance>();
    public List<FriendData> friends = new List<FriendData>();
    public PartyData m_partyData;

    int m_powerRankID;
    Dictionary<long, CharacterData> m_pveBackup = new Dictionary<long, CharacterData>();

    public PlayerData()
    {
        inventory = new Inventory(this);
        groupEquipment = new EquipmentContainer(this, 0, ItemSlotInfo.SlotPosition.Group);
    }

    public int powerRankID
    {
        get { return m_powerRankID; }
        set
        {
            m_powerRankID = value;
            if (OnChangedPowerRank != null) OnChangedPowerRank(value);
        }
    }

    public bool IsParty { get { return m_partyData != null; } }

    public InventoryItem GroupItem
    {
        get { return inventory.Find(r => r.iteminfo.type == ItemInfo.ItemType.Group); }
    }

    public InventoryItem MainCharacter { get { return GetMainCharacter(CharacterGroup.Default); } }

    public InventoryItem GetMainCharacter(CharacterGroup group)
    {
        return groupEquipment.GetEquipmentBySlotName("main", group);
    }

    public CharacterSaveData GetCharacter(long uid)
    {
        CharacterSaveData data;
        return characters.TryGetValue(uid, out data) ? data : null;
    }

    public void AddCharacter(InventoryItem item)
    {
        if (characters.ContainsKey(item.uid))
            return;
        characters.Add(item.uid, new CharacterSaveData(this, item));
    }

    /// <summary>
    /// Takes over everything the server sent for the group, replacing what was held before.
    /// </summary>
    public void ResetGroupData(GroupData data)
    {
        foreach (var pair in characters)
            pair.Value.Terminate();
        characters.Clear();
        itemEquipments.Clear();
        groupEquipment.Equipments.Clear();
        inventory.items.Clear();

        groupData = data;
        groupuid = data.groupuid;
        user_name = data.nickname;
        usertype = data.userType;
        autoPlayData = data.autoPlayData;
        m_powerRankID = data.powerRankID;
        if (data.currentAddress != null)
            address = data.currentAddress;
        buffs = data.buffs != null ? new List<BuffInstance>(data.buffs) : new List<BuffInstance>();

        inventory.UpdateServerData(data.inventory, null, true);
        UpdateEquipments(data.equipments, true);
        UpdateCharacterData(data.characterDatas);
    }

    /// <summary>
    /// A slot with characteruid 0 is the group's; otherwise it belongs to that character, or to the
    /// item of that uid (sockets).
    /// </summary>
    public void UpdateEquipments(List<Packet.Equipment> equipments, bool initialize = false)
    {
        if (equipments == null)
            return;

        var updated = new List<EquipmentContainer>();
        foreach (var data in equipments)
        {
            var container = GetContainer(data.characteruid);
            container.Apply(data);
            if (!updated.Contains(container))
                updated.Add(container);
        }

        if (initialize)
            return;

        foreach (var pair in characters)
            pair.Value.ResetStat();
        if (EquipmentUpdated != null)
            updated.ForEach(r => EquipmentUpdated(this, r));
    }

    EquipmentContainer GetContainer(long owneruid)
    {
        if (owneruid == 0)
            return groupEquipment;

        CharacterSaveData character;
        if (characters.TryGetValue(owneruid, out character))
            return character.equipment;

        EquipmentContainer container;
        if (!itemEquipments.TryGetValue(owneruid, out container))
        {
            container = new EquipmentContainer(this, owneruid, ItemSlotInfo.SlotPosition.Equipment);
            itemEquipments.Add(owneruid, container);
        }
        return container;
    }

    public void OccurEquiped(EquipmentContainer container, string slotname, InventoryItem item)
    {
        if (ItemEquiped != null) ItemEquiped(this, container, slotname, item);
    }

    public void OccurUnequiped(EquipmentContainer container, string slotname, InventoryItem item)
    {
        if (ItemUnequiped != null) ItemUnequiped(this, container, slotname, item);
    }

    public EquipmentContainer GetItemEquipments(long itemuid)
    {
        EquipmentContainer container;
        if (itemEquipments.TryGetValue(itemuid, out container))
            return container;
        var character = GetCharacter(itemuid);
        return character != null ? character.equipment : null;
    }

    public List<InventoryItem> GetItemEquippedItem(long itemuid)
    {
        var container = GetItemEquipments(itemuid);
        if (container == null)
            return new List<InventoryItem>();
        return container.Equipments.FindAll(r => r.item != null).ConvertAll(r => r.item);
    }

    /// <summary>
    /// The character's own slots and the group's slots of the default group; a new list each call.
    /// </summary>
    public List<InventoryItem> GetEquipedInventoryItems(long characteruid)
    {
        var items = new List<InventoryItem>();
        var character = GetCharacter(characteruid);
        if (character != null)
            items.AddRange(character.equipment.Equipments.FindAll(r => r.item != null && r.id == (byte)CharacterGroup.Default).ConvertAll(r => r.item));
        items.AddRange(groupEquipment.Equipments.FindAll(r => r.item != null && r.id == (byte)CharacterGroup.Default && r.item.iteminfo.type != ItemInfo.ItemType.Character).ConvertAll(r => r.item));
        return items;
    }

    public List<InventoryItem> GetEquippedPotions()
    {
        return groupEquipment.Equipments.FindAll(r => r.item != null && r.item.iteminfo.type == ItemInfo.ItemType.ChargingPotion).ConvertAll(r => r.item);
    }

    /// <summary>
    /// The uid of the character or item that has this item equipped, or 0.
    /// </summary>
    public long GetEquipItem(InventoryItem item)
    {
        foreach (var pair in characters)
        {
            if (pair.Value.equipment.GetEquipmentByItemUID(item.uid) != null)
                return pair.Key;
        }
        foreach (var pair in itemEquipments)
        {
            if (pair.Value.GetEquipmentByItemUID(item.uid) != null)
                return pair.Key;
        }
        return 0;
    }

    bool IsEquiped(long itemuid)
    {
        if (groupEquipment.GetEquipmentByItemUID(itemuid) != null)
            return true;
        foreach (var pair in characters)
        {
            if (pair.Value.equipment.GetEquipmentByItemUID(itemuid) != null)
                return true;
        }
        foreach (var pair in itemEquipments)
        {
            if (pair.Value.GetEquipmentByItemUID(itemuid) != null)
                return true;
        }
        return false;
    }

    public int GetPriceItemCountNonEquiped(string item_guid)
    {
        int count = 0;
        inventory.GetAllByItemGuid(item_guid).ForEach(r =>
        {
            if (!IsEquiped(r.uid))
                count += r.Count;
        });
        return count;
    }

    public float GetCombatPower(InventoryItem characterItem)
    {
        if (characterItem == null)
            return 0;
        var character = GetCharacter(characterItem.uid);
        return character != null ? character.statistic.CalcCombatPower() : characterItem.GetCombatPower();
    }

    public float GetEquippedCombatPower(InventoryItem item)
    {
        float power = 0;
        GetItemEquippedItem(item.uid).ForEach(r => power += r.GetCombatPower());
        return power;
    }

    public string GetCharacterPrefabPath(InventoryItem characterItem)
    {
        var character = GetCharacter(characterItem.uid);
        if (character != null)
        {
            var costume = character.GetCostumePrefabPath();
            if (!string.IsNullOrEmpty(costume))
                return costume;
        }
        var info = CharacterDataManager.instance.GetCharacterInfoByGuid(characterItem.iteminfo.guid);
        return info != null ? info.prefabPath : string.Empty;
    }

    public List<InventoryItem> GetHaveRevivalPenaltyChar()
    {
        int buffID = RevivalDataManager.instance.buffID;
        return inventory.GetAllByItemType(ItemInfo.ItemType.Character).FindAll(item => buffs.Exists(r => r.buffID == buffID && r.characteruid == item.uid));
    }

    public bool IsHaveRevivalPenaltyChar()
    {
        return GetHaveRevivalPenaltyChar().Count > 0;
    }

    public void RefreshExpiredBuff()
    {
        buffs.RemoveAll(r => r.duration > 0 && r.startTime.AddSeconds(r.duration) <= ServerTime.Time);
    }

    public void UpdateCharacterData(List<CharacterData> datas)
    {
        if (datas == null)
            return;
        foreach (var data in datas)
        {
            var character = GetCharacter(data.itemuid);
            if (character == null)
                continue;
            character.CurrentHealth = data.health;
            character.CurrentMP = data.mana;
        }
    }

    /// <summary>
    /// Copies the live character's health and mana into its save data.
    /// </summary>
    public CharacterSaveData UpdateCurrentCharacterData()
    {
        var live = character != null ? character : GameManager.character;
        if (live == null)
            return null;
        var data = GetCharacter(live.uid);
        if (data == null)
            return null;
        data.CurrentHealth = live.status.CurrentHealthRatio;
        data.CurrentMP = live.status.CurrentMPRatio;
        return data;
    }

    public void BackupPVECharacterData()
    {
        m_pveBackup.Clear();
        foreach (var pair in characters)
            m_pveBackup[pair.Key] = pair.Value.ToCharacterData();
    }

    public void RestorePVECharacterData()
    {
        UpdateCharacterData(new List<CharacterData>(m_pveBackup.Values));
        m_pveBackup.Clear();
    }

    public void UpdateFriendData(FriendData data)
    {
        friends.RemoveAll(r => r.groupuid == data.groupuid);
        friends.Add(data);
        FriendListChanged();
    }

    public void RemoveFriendData(long friendgroupuid)
    {
        friends.RemoveAll(r => r.groupuid == friendgroupuid);
        FriendListChanged();
    }

    public void ResetFriendDatas(List<FriendData> datas)
    {
        friends = datas != null ? datas : new List<FriendData>();
        FriendListChanged();
    }

    static void FriendListChanged()
    {
        if (Starter.API.Friend.Event.ListChanged != null)
            Starter.API.Friend.Event.ListChanged();
    }

    public void SetPartyData(PartyData partyData)
    {
        m_partyData = partyData;
    }

    public void UpdatePartyMember(List<PartyMemberData> members)
    {
        if (m_partyData != null)
            m_partyData.m_members = members;
    }

    public void UpdatePartyGroupData(SimpleGroupData data)
    {
        if (m_partyData == null)
            return;
        var member = m_partyData.m_members.Find(r => r.groupData != null && r.groupData.GroupUID == data.GroupUID);
        if (member != null)
            member.groupData.UpdateData(data);
    }

    public void SetPartyInvitePolicy(bool anyoneCanInvite)
    {
        if (m_partyData != null)
            m_partyData.m_isAnyoneCanInvite = anyoneCanInvite;
    }

    public void BreakParty()
    {
        m_partyData = null;
    }

    public void Terminate()
    {
        foreach (var pair in characters)
            pair.Value.Terminate();
        foreach (var pair in itemEquipments)
            pair.Value.Terminate();
        groupEquipment.Terminate();
        inventory.Terminate();
    }
}
