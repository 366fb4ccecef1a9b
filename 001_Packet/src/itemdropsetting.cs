/*
 * Drop table asset. Each ItemDrop entry has a type, an optional level, related quests, target
 * character IDs and groups of drop data. The query methods filter entries by type, level, monster
 * and in-progress quests, then flatten the matching groups into one result. OnEnable fills in
 * empty guids and null item lists after loading.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ReservedDropItemData
{
    public ItemSimple item = null;
    public Vector3 position = new Vector3();
    public string guid = System.Guid.NewGuid().ToString();

    /// <summary>
    /// position is a field, so setting its components changes the stored struct in place.
    /// </summary>
    public void SetPosition(float x, float y, float z)
    {
        position.x = x;
        position.y = y;
        position.z = z;
    }
}

[System.Serializable]
public class ItemDropData
{
    public enum EDropKind
    {
        Gold,
        Item,
        Jewel,
    }
    public EDropKind   dropKind;
    public ItemSimple item;
    public float ratio;
    public string guid = System.Guid.NewGuid().ToString();
    public ItemInfo iteminfo
    {
        get
        {
            // Reads through item, so item must be set before this is used.
            return item.iteminfo;
        }
    }
}
[System.Serializable]
public class ItemDropDataGroup
{
    public string name;
    public bool noFail = false;
    public string guid = System.Guid.NewGuid().ToString();
    public List<ItemDropData> items = new List<ItemDropData>();
    public int dropCount = -1; // 아이템 드랍 수. <0 인경우는 해당 테이블에 있는 아이템 수만큼 드랍한다.
}

[System.Serializable]
public class ItemDrop
{
    public enum EDropType
    {
        AllEnemy,
        SpecificEnemy,
        StageClear,
        Farm,
    }
    public string name;
    public EDropType type = EDropType.AllEnemy;
    /// <summary>
    /// 0 matches any requested level in the level filters below.
    /// </summary>
    public int level = 0;
    public bool championMonster = false;
    public string guid = System.Guid.NewGuid().ToString();
    [QuestGuid]
    public List<string> relatedQuests = new List<string>();
    public List<ItemDropDataGroup> groups = new List<ItemDropDataGroup>();
    [CharacterGuid]
    public List<string> characterIDs = new List<string>();
}

public class ItemDropSetting : UnityEngine.ScriptableObject
{
    public List<ItemDrop> itemdrops = new List<ItemDrop>();
    public List<ItemDropObjectInfo> itemDropObjectInfos = new List<ItemDropObjectInfo>();
    public GameObject defaultDropObject;

    static public ItemDropSetting instance { get; set; }

    public ItemDropObjectInfo GetItemDropObjectInfo(string item_guid)
    {
        return itemDropObjectInfos.Find(r => r.item_guid == item_guid);
    }

    /// <summary>
    /// 특정한 몬스터가 주어진 레벨에서 아이템을 어떻게 드랍하는지 설정 값을 가져온다.
    /// </summary>
    public ItemDropDataGroup[] GetDropList(string monsterID, int level)
    {
        List<ItemDropDataGroup> groupList = new List<ItemDropDataGroup>();
        foreach (var drop in itemdrops)
        {
            // An entry passes when either its level or the requested level is 0, or when they are
            // equal. An entry at level 5 is skipped for a request at 3 but kept for a request at
            // 0.
            if (drop.level != 0 && level != 0 && drop.level != level)
                continue;

            // SpecificEnemy entries need the monster in characterIDs, and AllEnemy entries pass.
            // StageClear and Farm entries never match here.
            if (drop.type == ItemDrop.EDropType.SpecificEnemy)
            {
                if (drop.characterIDs.Contains(monsterID) == false)
                    continue;
            }
            else if (drop.type != ItemDrop.EDropType.AllEnemy)
                continue;

            // The quest gate applies only when a QuestAcceptor exists and the entry lists quests;
            // then at least one must be in progress. With no QuestAcceptor, gated entries are
            // included.
            if (QuestAcceptor.instance != null && drop.relatedQuests != null && drop.relatedQuests.Count > 0)
            {
                if (drop.relatedQuests.Exists(questGuid => QuestAcceptor.instance.IsProcessing(questGuid)) == false)
                    continue;
            }

            groupList.AddRange(drop.groups);
        }
        return groupList.ToArray();
    }


    /// <summary>
    /// Unlike GetDropList, there is no level filter, and a missing QuestAcceptor skips every entry,
    /// so the result is false. An entry matches by item guid when one is given, or by item type
    /// when type is non-zero; the first match returns true.
    /// </summary>
    public bool HasDropItem(string monsterID, string itemguid, int type = 0)
    {
        for (int i = 0; i < itemdrops.Count; ++i)
        {
            var drop = itemdrops[i];
            if (drop.type == ItemDrop.EDropType.SpecificEnemy)
            {
                if (drop.characterIDs.Contains(monsterID) == false)
                    continue;
            }
            else if (drop.type != ItemDrop.EDropType.AllEnemy)
                continue;

            if (QuestAcceptor.instance == null)
                continue;

            if (drop.relatedQuests != null && drop.relatedQuests.Count > 0)
            {
                bool isconti = false;
                for (int y = 0; y < drop.relatedQuests.Count; ++y)
                {
                    isconti = QuestAcceptor.instance.IsProcessing(drop.relatedQuests[y]);
                    if (isconti) break;
                }
                if (isconti == false)
                    continue;
            }
            
            for (int j = 0; j < drop.groups.Count; ++j)
            {
                ItemDropDataGroup group = drop.groups[j];
                for(int k = 0; k < group.items.Count; ++k)
                {
                    ItemDropData info = group.items[k];
                    if (string.IsNullOrEmpty(itemguid) == false && info.item.item_guid == itemguid)
                        return true;

                    if(type != 0 && info.iteminfo != null && (int)info.iteminfo.type == type)
                        return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Excludes only the given type. StageClear and Farm entries therefore pass here when not
    /// excluded, subject to the same level, monster and quest filters.
    /// </summary>
    public ItemDropDataGroup[] GetDropListExcepType(string monsterID, int level, ItemDrop.EDropType excptDorpType)
    {
        List<ItemDropDataGroup> groupList = new List<ItemDropDataGroup>();
        foreach (var drop in itemdrops)
        {
            if (drop.type == excptDorpType)			// 특정 타입은 빼고 가져온다.
                continue;

            if (drop.level != 0 && level != 0 && drop.level != level)
                continue;

            if (drop.type == ItemDrop.EDropType.SpecificEnemy && drop.characterIDs.Contains(monsterID) == false)
                continue;

            if (QuestAcceptor.instance != null && drop.relatedQuests != null && drop.relatedQuests.Count > 0)
            {
                if (drop.relatedQuests.Exists(questGuid => QuestAcceptor.instance.IsProcessing(questGuid)) == false)
                    continue;
            }

            groupList.AddRange(drop.groups);
        }
        return groupList.ToArray();
    }

    /// <summary>
    /// Collects all Farm groups with no level, monster or quest filtering.
    /// </summary>
    public ItemDropDataGroup[] GetFarmDropList()
    {
        List<ItemDropDataGroup> groupList = new List<ItemDropDataGroup>();
        foreach (var drop in itemdrops)
        {
            if (drop.type != ItemDrop.EDropType.Farm)
                continue;

            groupList.AddRange(drop.groups);
        }
        return groupList.ToArray();
    }

    /// <summary>
    /// SpecificEnemy entries are kept only if one of their groups contains the item. AllEnemy
    /// entries are kept whatever they drop, and other types are dropped.
    /// </summary>
    public List<ItemDrop> GetDropListByItemGuid(string itemGuid_, int level)
    {
        List<ItemDrop>  findLootList_ = new List<ItemDrop>();
        foreach (var drop in itemdrops)
        {
            if (drop.level != 0 && level != 0 && drop.level != level)
                continue;

            if (drop.type == ItemDrop.EDropType.SpecificEnemy)
            {
                if (HaveDropItemInDropGroup(drop.groups, itemGuid_) == false)
                    continue;
            }
            else if (drop.type != ItemDrop.EDropType.AllEnemy)
                continue;
            findLootList_.Add(drop);
        }
        return findLootList_;
    }

    public bool HaveDropItemInDropGroup(List<ItemDropDataGroup> groups_, string itemGuid_)
    {
        bool result = false;
        foreach (var groupItem in groups_)
        {
            // Items whose definition cannot be found never match.
            List<ItemDropData> findItems = groupItem.items.FindAll(r => r.iteminfo != null && r.iteminfo.guid == itemGuid_);
            if (findItems.Count <= 0)
                continue;
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Gives a fresh guid to any entry, group or drop item that loaded with an empty one, and
    /// replaces a null items list so later loops over group.items can run.
    /// </summary>
    private void OnEnable()
    {
        foreach (var itemdrop in itemdrops)
        {
            if (string.IsNullOrEmpty(itemdrop.guid))
                itemdrop.guid = System.Guid.NewGuid().ToString();

            foreach (var group in itemdrop.groups)
            {
                if (string.IsNullOrEmpty(group.guid))
                    group.guid = System.Guid.NewGuid().ToString();

                if (group.items == null)
                    group.items = new List<ItemDropData>();
                
                foreach (var item in group.items)
                {
                    if (string.IsNullOrEmpty(item.guid))
                        item.guid = System.Guid.NewGuid().ToString();
                }
            }
        }
    }
}
