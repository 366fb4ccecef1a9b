/*
 * Binds a map-region button to one dungeon chosen by dungeonGuid. Start resolves that dungeon and
 * writes its name, or the chapter quest's name, into the label. OnEnable shows marks when the
 * player's current stage or an epic quest's target stage belongs to the dungeon. A static
 * stage-guide event toggles the notify mark. The click handlers open the local map, move to the
 * dungeon's start stage or select the world map.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DoozyUI;
using Packet;

public class GUIData_Local : MonoBehaviour {
    public TextMeshProUGUI localName;
    public Image currentPosition;

    public Image notify;

    public Image questMark;

    [DungeonGuid]
    public string dungeonGuid;

    [QuestGuid]
    public string chapterQuestGuid;

    public bool showChapterName;

    Dungeon dungeon;

    public bool startLocal = false;

    /// <summary>
    /// SetDungeon runs first because every other method reads the resolved dungeon field.
    /// </summary>
    void Start() {
        SetDungeon();

        GameManager.OnDropStageGuide += GameManager_OnDropStageGuide;

        if (startLocal) {
            GameManager.instance.ShowLocalMap(dungeonGuid, chapterQuestGuid);
        }
    }
    /// <summary>
    /// GameManager.OnDropStageGuide is static and outlives this object, so the handler must be
    /// removed here.
    /// </summary>
    void OnDestroy() {
        GameManager.OnDropStageGuide -= GameManager_OnDropStageGuide;
    }

    private void OnEnable() {
        SetCurrentPosition();
        SetQuestGuide();
    }
    // Update is called once per frame
    void Update() {

    }
    void SetDungeon() {
        // List.Find returns null when no dungeon has this guid, and the label is then left as it
        // was.
        dungeon = DungeonData.instance.dungeons.Find(r => r.guid == dungeonGuid);
        if (dungeon == null) {
            return;
        }

        if (localName == null) {
            return;
        }

        if (showChapterName) {
            // In chapter-name mode, a missing quest leaves the label unchanged rather than falling
            // back to the dungeon name.
            QuestInfo questInfo = QuestAcceptor.instance.GetQuestInfo(chapterQuestGuid);
            if (questInfo == null) {
                return;
            }
            localName.text = questInfo.name;
        } else {
            localName.text = dungeon.Name;
        }
    }
    void SetCurrentPosition() {
        if (currentPosition == null) {
            return;
        }

        if (dungeon == null || dungeon.enemyPattern == null) {
            return;
        }

        // The mark is visible only when the player's current stage guid is one of this dungeon's
        // stages.
        var group = dungeon.enemyPattern.stages.Find(r => r.guid == GameManager.CurrentPosition.StageGuid);
        currentPosition.gameObject.SetActive(group != null);
    }
    void SetQuestGuide() {
        if (questMark == null) {
            return;
        }

        if (dungeon == null || dungeon.enemyPattern == null) {
            return;
        }

        // Each epic quest with a valid address sets the mark again, so the last such quest in
        // QuestStates decides what is shown.
        foreach (var questState in QuestAcceptor.instance.questStateData.QuestStates) {
            if (questState.questInfo.eQuestType != EQuestType.Epic) {
                continue;
            }

            var address = this.GetAddressFromKey(questState.questInfo.completeTrigger);
            if (address == null) {
                continue;
            }

            if (address.IsValid() == false) {
                continue;
            }

            var group = dungeon.enemyPattern.stages.Find(r => r.guid == address.StageGuid);
            questMark.gameObject.SetActive(group != null);
        }
    }
    /// <summary>
    /// Only the six listed trigger types yield key.address; any other type returns null and the
    /// caller skips that quest.
    /// </summary>
    DungeonAddress GetAddressFromKey(QuestTriggerKey key) {
        if (key.type != EQuestTrigger.Talk &&
            key.type != EQuestTrigger.EnterStage &&
            key.type != EQuestTrigger.KillMonster &&
            key.type != EQuestTrigger.KillBossMonster &&
            key.type != EQuestTrigger.CollectItem &&
            key.type != EQuestTrigger.HasItem) {
            return null;
        }
        return key.address;
    }

    /// <summary>
    /// The notify mark is shown if at least one guide stage guid belongs to this dungeon. The loop
    /// stops at the first match, and an empty array leaves the mark hidden.
    /// </summary>
    private void GameManager_OnDropStageGuide(string[] arrStageGuid_) {
        if (notify == null) {
            return;
        }

        bool reverse = false;

        foreach (var stageGuid in arrStageGuid_) {
            // Without a dungeon or enemy pattern no stage can match, so the mark stays hidden.
            if (dungeon == null || dungeon.enemyPattern == null) {
                break;
            }
            var group = dungeon.enemyPattern.stages.Find(r => r.guid == stageGuid);
            reverse = group != null;
            if (reverse) {
                break;
            }
        }

        notify.gameObject.SetActive(reverse);
    }


    public void OnClickLocalMap() {
        GameManager.instance.ShowLocalMap(dungeonGuid, chapterQuestGuid);
    }
    public void GotoLocal() {
        // Moves the player to the dungeon's start group, so the dungeon must already be resolved
        // with an enemy pattern.
        var address = new DungeonAddress(dungeon.guid, dungeon.enemyPattern.startGroupGuid);
        GameManager.instance.MoveTo(address);
    }
    public void GotoAzit() {
        // Without guild data nothing happens; otherwise the destination is the same start-stage
        // address GotoLocal uses.
        var myGuildData = GameSaveData.instance.GetMyGuildData();
        if (myGuildData == null) {
            return;
        }

        var address = new DungeonAddress(dungeon.guid, dungeon.enemyPattern.startGroupGuid);
        GameManager.instance.MoveTo(address);
    }

    //? 월드맵으로 이동
    public void ClickWorldMap() {
        // The world map entry is selected by the dungeon's display name.
        if (dungeon == null) {
            return;
        }
        GameManager.instance.SelectWorldMap(dungeon.Name);
    }
}
