/*
 * Holds one character's saved current health and MP, its item and its equipment, linked to an
 * owning PlayerData. The constructor subscribes to the character item's level-change event, and
 * Terminate unsubscribes, clears the owner and terminates the equipment. The statistic property
 * combines the equipped items, the character item and the achievement statistics into a cached
 * Statistic, and ResetStat clears that cache. ToCharacterData copies the uid, health and MP into a
 * CharacterData.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CharacterSaveData
{
    public long uid;
    public InventoryItem characterItem;

    /// <summary>
    /// The private fields carry JsonProperty and the public properties carry JsonIgnore, so each
    /// value is serialized once.
    /// </summary>
    [SerializeField, JsonProperty]
    float currentHealth = 1f;
    [SerializeField, JsonProperty]
    float currentMP = 1f;

    private Statistic _charStat;
    public EquipmentContainer equipment;
    PlayerData m_owner;

    public CharacterSaveData(PlayerData owner, InventoryItem characterItem)
    {
        m_owner = owner;
        this.uid = characterItem.uid;
        this.characterItem = characterItem;

        this.equipment = new EquipmentContainer(m_owner, uid, ItemSlotInfo.SlotPosition.Character);

        // The handler stays attached until Terminate removes it.
        characterItem.OnLevelChangedCallback += CharacterItem_OnLevelChangedCallback;
    }

    [JsonIgnore]
    public float CurrentHealth { get { return currentHealth; } set { currentHealth = value; } }

    [JsonIgnore]
    public float CurrentMP { get { return currentMP; } set { currentMP = value; } }

    public long groupuid
    {
        get { return m_owner.groupuid; }
    }

    public Statistic statistic
    {
        get
        {
            // The statistic is built only when the cache is empty, so equipment changes show only
            // after ResetStat.
            if (_charStat == null)
            {
                var items = m_owner.GetEquipedInventoryItems(uid);
                items.Add(characterItem);

                // Achievement statistics come from GameSaveData.instance.playerData, not from
                // m_owner.
                List<InventoryItem> achivestats = GameSaveData.instance.playerData.inventory.GetAchievementStatistics();
                for (int i = 0; i < achivestats.Count; i++)
                {
                    var curstat = achivestats[i];
                    if (curstat == null) continue;
                    items.Add(curstat);
                }

                _charStat = new Statistic();
                foreach (var curItem in items)
                {
                    // Only each item's Start-timing statistic is added.
                    _charStat.Add(curItem.GetStatistic(ItemEffect.ECharacterTiming.Start), true);
                }
            }
            return _charStat;
        }
    }

    public void Terminate()
    {
        characterItem.OnLevelChangedCallback -= CharacterItem_OnLevelChangedCallback;

        m_owner = null;

        equipment.Terminate();
    }

    public void ResetStat()
    {
        _charStat = null;
    }

    void CharacterItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        // Only a character with health above 0 is refilled to 1, so a character at 0 stays at 0
        // after leveling.
        if (currentHealth > 0)
        {
            currentHealth = 1;
            currentMP = 1;
        }
    }

    public string GetCostumePrefabPath()
    {
        var item = this.equipment.GetEquipmentBySlotName("costume", CharacterGroup.Default);
        if (item != null)
        {
            var cosData = CostumeDataManager.instance.GetCostumeDataByGuid(item.iteminfo.costumeGuid);
            if (cosData != null) return cosData.prefabPath;
        }
        // Returns an empty string when no costume is equipped or its costume data is missing.
        return string.Empty;
    }

    public CharacterData ToCharacterData()
    {
        return new CharacterData()
        {
            itemuid = uid,
            health = CurrentHealth,
            mana = CurrentMP
        };
    }
}
