/*
 * A base component watches instance dungeon data on the same object and calls the virtual
 * RefreshUI whenever that data changes; it does not call it on wake. Three subclasses override it
 * to show a clear-rate label, a drop reward list and a monster list. They read the dungeon and
 * stage through properties that return null when no data component is found.
 */
using TMPro;
using UnityEngine;

public class GUIExt_InstanceDungeon_Base : MonoBehaviour {
    public GUIData_InstanceDungeon instanceDungeonData;

    private InstanceDungeonInfo _data = null;
    protected InstanceDungeonInfo data {
        get {
            if (instanceDungeonData == null) {
                return null;
            }
            return instanceDungeonData.data;
        }
    }

    protected InstanceDungeonStage stage {
        get {
            if (instanceDungeonData == null) {
                return null;
            }
            return instanceDungeonData.stage;
        }
    }

    /// <summary>
    /// Without a data component nothing is subscribed, so RefreshUI never runs.
    /// </summary>
    void Awake() {
        if (instanceDungeonData == null) {
            instanceDungeonData = GetComponent<GUIData_InstanceDungeon>();
        }

        if (instanceDungeonData == null) {
            return;
        }

        instanceDungeonData.OnChanged += InstanceDungeonData_OnChanged;
    }

    void OnDestroy() {
        if (instanceDungeonData != null) {
            instanceDungeonData.OnChanged -= InstanceDungeonData_OnChanged;
        }
    }

    void InstanceDungeonData_OnChanged(GUIData_InstanceDungeon obj) {
        RefreshUI();
    }

    protected virtual void RefreshUI() {
    }
}

public class GUIExt_InstanceDungeon_ClearRate : GUIExt_InstanceDungeon_Base {
    public TextMeshProUGUI textClearRate;

    protected override void RefreshUI() {
        if (data == null || stage == null || textClearRate == null) {
            return;
        }
        // The saved clear record must match both the dungeon id and the stage id; with no record
        // the label shows zero as a percentage.
        Packet.InstanceDungeonClear clearData = GameSaveData.instance.instanceDungeonClears.Find(r => r.dungeonid == data.id && r.stageid == stage.id);
        if (clearData == null) {
            // {0:P} formats a fraction as a percentage in the current culture, so 0.5 shows as
            // fifty percent with two decimals.
            textClearRate.text = string.Format("{0:P}", 0f);
        } else {
            textClearRate.text = string.Format("{0:P}", clearData.clearRate);
        }
    }
}

public class GUIExt_InstanceDungeon_DropReward : GUIExt_InstanceDungeon_Base {
    public GUI_ItemSimpleList itemList;

    /// <summary>
    /// Reused across refreshes: it is cleared and refilled, and itemList receives this same list
    /// instance.
    /// </summary>
    System.Collections.Generic.List<ItemSimple> dropList = new System.Collections.Generic.List<ItemSimple>();

    protected override void RefreshUI() {
        if (itemList != null) {
            // A missing stage, address or dungeon data shows an empty list.
            if (stage == null || stage.address == null || stage.address.dungeonData == null) {
                itemList.datas = new System.Collections.Generic.List<ItemSimple>();
            } else {
                RefreshDropList(stage.address.dungeonData, stage.monsterLevel);
                itemList.datas = dropList;
            }
        }
    }

    /// <summary>
    /// Collects each distinct monster id across all stages of the dungeon's enemy pattern. It then
    /// merges every drop item for those ids at the stage's monster level, keeping one entry per
    /// item guid, so an item dropped by three monsters appears once.
    /// </summary>
    void RefreshDropList(Dungeon dungeonData, int level) {
        dropList.Clear();

        // 몬스터를 모은다.
        var monsterIDMap = new System.Collections.Generic.Dictionary<string, bool>();
        foreach (var enemyGroup in dungeonData.enemyPattern.stages) {
            foreach (var enemyData in enemyGroup.pattern.enemys) {
                bool tempReturn;
                // The dictionary serves as a set, so repeats of an id are skipped.
                if (monsterIDMap.TryGetValue(enemyData.ID, out tempReturn)) {
                    continue;
                }

                monsterIDMap.Add(enemyData.ID, true);
            }
        }

        // 몬스터 아이템 드랍 리스트를 구한다.
        foreach (var pairMonster in monsterIDMap) {
            var dropGroup = ItemDropSetting.instance.GetDropList(pairMonster.Key, level);
            foreach (var dropData in dropGroup) {
                foreach (var item in dropData.items) {
                    // Linear search keeps the first occurrence of each item guid in drop order.
                    if (dropList.Find(r => r.item_guid == item.item.item_guid) != null) {
                        continue;
                    }
                    
                    dropList.Add(item.item);
                }
            }
        }
    }
}


public class GUIExt_InstanceDungeon_Monster : GUIExt_InstanceDungeon_Base {
    public GUI_MonsterList monsterList;
    
    protected override void RefreshUI() {
        if (monsterList != null) {
            
            // Only this stage's own pattern is listed, unlike the drop list, which scans every
            // stage of the dungeon.
            if (stage == null || stage.address == null || stage.address.stageData == null) {
                monsterList.datas = new System.Collections.Generic.List<MonsterData>();

            } else {
                var list = new System.Collections.Generic.List<MonsterData>();
                for( int i=0; i<stage.address.stageData.pattern.enemys.Count; ++i ) {
                    var enemy = stage.address.stageData.pattern.enemys[i];

                    // 중복된 것은 걸러준다.
                    if (list.Find(r => r.itemguid == enemy.ID) != null) {
                        continue;
                    }
                    
                    // Each monster takes the stage's monster level, and its boss flag comes from
                    // the first occurrence of its id.
                    MonsterData monsterData = new MonsterData();
                    monsterData.itemguid = enemy.ID;
                    monsterData.level = stage.monsterLevel;
                    monsterData.boss = enemy.isBoss;

                    list.Add(monsterData);
                }
                monsterList.datas = list;
            }
        }
    }
}
