/*
 * Shows one instance dungeon and a selected stage of it in a Unity UI panel, and decides whether
 * the player may enter that stage. Data arrives through SetData, CopyDataTo or OnEnable, which can
 * copy the dungeon being played or pick the infinity tower. When no stage is given, one is taken
 * from the saved clear record. RefreshUI fills every assigned widget and then runs
 * RefreshEnterEnable, which checks tickets, stage progress, party state and an entry quest. It
 * fires enterEnable or enterDisable only when the result changes. OnEnable subscribes to
 * clear-record, play-count and party-state events, OnDisable removes them, and each event
 * refreshes the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;

public class GUIData_InstanceDungeon : MonoBehaviour
{
    /// <summary>
    /// Set at runtime only, never by the inspector; null means the panel shows blanks and entry
    /// stays disabled.
    /// </summary>
    [System.NonSerialized]
    [HideInInspector]
    public InstanceDungeonInfo data;

    /// <summary>
    /// The stage being shown and checked for entry; SetData fills it from the clear record when
    /// passed null.
    /// </summary>
    [System.NonSerialized]
    [HideInInspector]
    public InstanceDungeonStage stage;

    public TextMeshProUGUI textName;
    public TextMeshProUGUI textDifficulty;
    public TextMeshProUGUI textTowerStage;
    public TextMeshProUGUI textStageNum;
    public TextMeshProUGUI textDesc;
    public TextMeshProUGUI textDesc_Goal;
    public TextMeshProUGUI textDesc_Tag;
    public TextMeshProUGUI textFitLevel;
    /// <summary>
    /// Widget showing the remaining InstanceDungeon plays; its type also filters which play-count
    /// events cause a refresh.
    /// </summary>
    public GUI_PlayCount playCount;
    public GUI_PlayCount resetPlayCount;
    public Image imageMain;
    public Image imageBack;
    public TextMeshProUGUI textNoAdmittance;
    /// <summary>
    /// Raised by RefreshEnterEnable on the first evaluation and whenever entry becomes allowed
    /// again.
    /// </summary>
    public UnityEvent enterEnable;
    public UnityEvent enterDisable;

    /// <summary>
    /// When set, OnEnable takes data and stage from the static fields that Enter writes before
    /// sending its entry request.
    /// </summary>
    public bool dataFromCurrPlaying;

    /// <summary>
    /// When set, OnEnable shows the infinity tower, and each clear-record change recomputes its
    /// stage from the new record.
    /// </summary>
    public bool autoSetTowerData;

    /// <summary>
    /// Raised after SetData, PrevStage and NextStage, and in OnEnable when copying the played
    /// dungeon.
    /// </summary>
    public event System.Action<GUIData_InstanceDungeon> OnChanged;

    /// <summary>
    /// Null until RefreshEnterEnable first runs, so that first run always raises one of the two
    /// events.
    /// </summary>
    private bool? enterEnabled;

    /// <summary>
    /// Reads false until the first entry check has run.
    /// </summary>
    public bool isEnterEnable
    {
        get
        {
            if (enterEnabled == null)
                return false;
            return enterEnabled.Value;
        }
    }

    /// <summary>
    /// Passing a null stage resolves one from the saved clear record. Example: tower stages with
    /// ids 1, 2 and 3 and a record of stage 2 cleared gives index 1 + 1 = 2, stage 3. A record of
    /// stage 3 cleared gives index 3, which is not below Count, so stage 3 stays. With no record,
    /// or no stage matching the record, the first stage is used.
    /// </summary>
    public void SetData(InstanceDungeonInfo _data, InstanceDungeonStage _stage)
    {
        data = _data;
        stage = _stage;

        if (data != null && stage == null)
        {
            Packet.InstanceDungeonClear clearData = GameSaveData.instance.instanceDungeonClears.Find(
                r => r.dungeonid == data.id);
            if (clearData != null)
            {
                stage = data.stages.Find(r => r.id == clearData.stageid);
                // Only the tower moves past a cleared stage; other types show the recorded stage
                // itself.
                if (data.type == InstanceDungeonInfo.Type.InfinityTower)
                {
                    if (clearData.clear == true)
                    {
                        int idx = data.stages.IndexOf(stage) + 1;
                        if(idx < data.stages.Count)
                        {
                            stage = data.stages[idx];
                        }
                        
                    }
                }
            }
                
            if(stage == null)
                stage = data.stages[0];
        }

        // The UI refresh and entry check run before listeners hear of the change.
        RefreshUI();

        if (OnChanged != null)
            OnChanged(this);
    }

    /// <summary>
    /// Here OnChanged fires before RefreshUI, whereas SetData raises it after refreshing.
    /// </summary>
    private void OnEnable()
    {
        if (dataFromCurrPlaying)
        {
            data = GameRuleInstanceDungeon._instanceDungeonInfo;
            stage = GameRuleInstanceDungeon._instanceDungeonStage;
            if (OnChanged != null)
                OnChanged(this);
        }

        if (autoSetTowerData == true)
        {
            // Takes the first dungeon of type InfinityTower; if none exists, SetData gets null and
            // the panel clears.
            InstanceDungeonInfo info = InstanceDungeonInfoManager.instance.dungeons.Find(r => r.type == InstanceDungeonInfo.Type.InfinityTower);
            SetData(info, null);
        }

        GameManager.OnChangeInstanceDungeonClearInfo += GameManager_OnChangeInstanceDungeonClearInfo;
        PlayCountManager.OnChanged += PlayCountManager_OnChanged;

        // Runs even when SetData just refreshed, so widgets are filled once more after the
        // subscriptions are in place.
        RefreshUI();

        PartyDungeonProcessor.OnChangeState += PartyDungeonProcessor_OnChangeState;
    }

    /// <summary>
    /// Without a playCount widget no play-count event refreshes the panel, whatever its type.
    /// </summary>
    private void PlayCountManager_OnChanged(PlayCountInfo.Type type, int count)
    {
        if (playCount == null)
            return;

        if (type == playCount.type)
        {
            RefreshUI();
        }
    }

    private void PartyDungeonProcessor_OnChangeState(PartyDungeonEnterState obj)
    {
        RefreshEnterEnable();
    }

    private void OnDisable()
    {
        GameManager.OnChangeInstanceDungeonClearInfo -= GameManager_OnChangeInstanceDungeonClearInfo;
        PartyDungeonProcessor.OnChangeState -= PartyDungeonProcessor_OnChangeState;
        PlayCountManager.OnChanged -= PlayCountManager_OnChanged;
    }

    /// <summary>
    /// Passing null as the stage makes SetData pick the stage again from the updated record.
    /// </summary>
    private void GameManager_OnChangeInstanceDungeonClearInfo(Packet.InstanceDungeonClear obj)
    {
        if (autoSetTowerData)
        {
            SetData(data, null);
        }

        RefreshEnterEnable();
    }

    /// <summary>
    /// Text widgets are emptied and images hidden when data is null. Unassigned widgets are
    /// skipped, so one component can serve panels that show only some fields.
    /// </summary>
    void RefreshUI()
    {
        if (textName != null)
        {
            if (data == null)
                textName.text = string.Empty;
            else
                textName.text = data.Name;
        }

        if (textDesc != null)
        {
            if (data == null)
                textDesc.text = string.Empty;
            else
                textDesc.text = data.Desc;
        }

        if (textDesc_Goal != null)
        {
            if (data == null)
                textDesc_Goal.text = string.Empty;
            else
                textDesc_Goal.text = data.DescGoal;
        }

        if (textDesc_Tag != null)
        {
            if (data == null)
                textDesc_Tag.text = string.Empty;
            else
                textDesc_Tag.text = data.DescTag;
        }

        if (imageMain != null)
        {
            if (data == null)
            {
                imageMain.enabled = false;
            }
            else
            {
                imageMain.enabled = true;
                imageMain.sprite = data.image;
            }
        }

        if (imageBack != null)
        {
            if (data == null)
            {
                imageBack.enabled = false;
            }
            else
            {
                imageBack.enabled = true;
                imageBack.sprite = data.backImage;
            }
        }

        if (textFitLevel != null)
        {
            if (data == null)
            {
                textFitLevel.text = string.Empty;
            }
            else
            {
                // Reads stage without a null check, unlike the stage-number fields below.
                textFitLevel.text = string.Format("Lv.{0}", stage.fitLevel);
            }
        }

        if (textDifficulty != null)
        {
            // The tower shows its floor through textTowerStage instead of a difficulty name.
            if (data == null || data.type == InstanceDungeonInfo.Type.InfinityTower)
            {
                textDifficulty.text = string.Empty;
            }
            else
            {
                string difficultyKey = string.Format("WeeklyDungeonDifficulty_{0}", stage.id);
                textDifficulty.text = I2.Loc.ScriptLocalization.Get(difficultyKey);
            }
        }

        if (textTowerStage != null)
        {
            if (data == null || stage == null)
            {
                textTowerStage.text = string.Empty;
            }
            else
            {
                // The stage's 1-based position is put into the localized "TowerChallenge" format.
                // Example: the third stage in the list shows as 3.
                int idx = data.stages.IndexOf(stage);
                string localized = I2.Loc.ScriptLocalization.Get(string.Format("TowerChallenge"));
                textTowerStage.text = string.Format(localized, idx + 1);
            }
        }

        if (textStageNum != null)
        {
            if (data == null || stage == null)
            {
                textStageNum.text = string.Empty;
            }
            else
            {
                int num = data.stages.IndexOf(stage);
                textStageNum.text = (num + 1).ToString();
            }
        }

        if (playCount != null)
        {
            // Id 0 is passed when there is no dungeon.
            if (data == null)
                playCount.SetData(PlayCountInfo.Type.InstanceDungeon, 0);
            else
                playCount.SetData(PlayCountInfo.Type.InstanceDungeon, data.id);            
        }

        if (resetPlayCount != null)
        {
            if (data == null)
                resetPlayCount.SetData(global::PlayCountInfo.Type.ResetTower, 0);
            else
                resetPlayCount.SetData(global::PlayCountInfo.Type.ResetTower, data.id);
        }

        // Each refresh also re-checks entry, so any caller of RefreshUI updates the enter events
        // as well.
        RefreshEnterEnable();

        // Asks for the tower characters' saved state on every refresh of a tower panel; Enter
        // later reads it through GetCharacterData.
        if (data != null && data.type == InstanceDungeonInfo.Type.InfinityTower)
            GameSaveData.instance.infinityTowerPlayData.ReqCharacterData(data.id);
    }

    /// <summary>
    /// Starts from false and may only move to true in the progress check. Later checks can set it
    /// back to false, and each failing step writes its reason. Example: a party dungeon with
    /// tickets and the stage unlocked, while matching is pending, ends false with the
    /// WaitingForMatching message.
    /// </summary>
    void RefreshEnterEnable()
    {
        bool enable = false;
        if (data != null && stage != null)
        {
            int remainPlayCount = GameSaveData.instance.playCountManager.GetReaminPlayCount(PlayCountInfo.Type.InstanceDungeon, data.id);
            // Zero or negative remaining plays block entry before any progress is read.
            if (remainPlayCount <= 0)
            {
                enable = false;
                SetNoAdmittanceMessage(enable, NoAdmittanceType.LackOfTickets);
            }
            else
            {
                var clearData = GameSaveData.instance.instanceDungeonClears.Find(r => r.dungeonid == data.id);
                if (clearData != null)
                {
                    if (data.type == InstanceDungeonInfo.Type.WeeklyDungeon 
                        || data.type == InstanceDungeonInfo.Type.PartyDungeon)
                    {
                        // Weekly and party dungeons open every stage up to the frontier. Example:
                        // record at stage 3 not cleared opens stages 1 to 3; cleared opens 1 to 4.
                        int clearStageId = clearData.stageid;
                        if (clearData.clear)
                            clearStageId = clearData.stageid + 1;

                        enable = clearStageId >= stage.id;
                    }
                    else if(data.type == InstanceDungeonInfo.Type.InfinityTower)
                    {
                        if (clearData.clear)
                        {
                            enable = clearData.stageid + 1 == stage.id;
                        }
                        else
                        {
                            enable = clearData.stageid == stage.id;
                        }
                    }
                }
                else
                {
                    // With no clear record only the stage with id 1 is open. A record for a type
                    // outside these three branches leaves entry closed.
                    enable = stage.id == 1;
                }

                // Writes the message only when the progress check failed.
                SetNoAdmittanceMessage(enable, NoAdmittanceType.StageDifficultyClear);

                // 파티던전 준비상태 체크
                if (enable && data.type == InstanceDungeonInfo.Type.PartyDungeon)
                {
                    if (GameSaveData.instance.partyDungeonProcessor.enterState != PartyDungeonEnterState.None)
                    {
                        enable = false;
                        SetNoAdmittanceMessage(enable, NoAdmittanceType.WaitingForMatching);
                    }
                    else if(GameSaveData.instance.playerData.m_partyData != null &&
                        !CommonUtil.IsEmpty(GameSaveData.instance.playerData.m_partyData.m_members))
                    {
                        // A party member who is not the leader is blocked. The leader stays
                        // allowed, and the message call then writes nothing.
                        if(GameSaveData.instance.playerData.m_partyData.LeaderGroupUID != GameSaveData.instance.playerData.groupuid)
                        {
                            enable = false;
                        }
                        SetNoAdmittanceMessage(enable, NoAdmittanceType.WaitingForLeaderToStart);
                    }
                }

                // 입장 퀘스트가 있을 경우 체크 (오프일 경우는 체크하지 않음)
                if (enable && !string.IsNullOrEmpty(data.enterQuestGuid))
                {
                    // Unity returns 0 for a missing key, so the quest check runs unless this
                    // preference holds another value.
                    int offPartyDungeonCheckQuest = PlayerPrefs.GetInt("OffPartyDungeonCheckQuest");
                    if (offPartyDungeonCheckQuest == 0)
                    {
                        enable = QuestAcceptor.instance.IsCompleted(data.enterQuestGuid);
                        SetNoAdmittanceMessage(enable, NoAdmittanceType.QuestCompleted);
                    }
                }
            }
        }

        // Events fire only on a change. Example: false, false, true raises enterDisable once, then
        // enterEnable once.
        if (enterEnabled == null || enterEnabled.Value != enable)
        {
            enterEnabled = enable;

            if (enable)
                enterEnable.Invoke();
            else
                enterDisable.Invoke();
        }
    }

    public enum NoAdmittanceType
    {
        LackLevel,
        LackOfTickets,
        QuestCompleted,
        StageDifficultyClear,
        WaitingForMatching,
        WaitingForLeaderToStart,
    }

    /// <summary>
    /// Does nothing when entry is allowed or no label is assigned, so the label keeps its last text
    /// after entry opens again.
    /// </summary>
    public void SetNoAdmittanceMessage(bool enable, NoAdmittanceType messageType)
    {
        if (enable == true)
        {
            return;
        }

        if (textNoAdmittance == null)
        {
            return;
        }

        string messageString = string.Empty;
        string localizedString = string.Empty;
        switch (messageType)
        {
            case NoAdmittanceType.LackOfTickets:
                messageString = I2.Loc.ScriptLocalization.Get("LackOfTickets");
                break;
            case NoAdmittanceType.QuestCompleted:
                // If no quest matches the guid, the message is left empty.
                QuestInfo questInfo = QuestAcceptor.instance.GetQuestInfo(data.enterQuestGuid);
                localizedString = I2.Loc.ScriptLocalization.Get("Format_QuestCompleted");
                if(questInfo != null)
                {
                    messageString = string.Format(localizedString, questInfo.Name);
                }                
                break;
            case NoAdmittanceType.StageDifficultyClear:
                // Names the difficulty of the stage whose id is one lower, the stage that needs
                // clearing first.
                string stageNameKey = I2.Loc.ScriptLocalization.Get(string.Format("WeeklyDungeonDifficulty_{0}", stage.id - 1));
                localizedString = I2.Loc.ScriptLocalization.Get("Format_StageDifficultyClear");
                messageString = string.Format(localizedString, stageNameKey);
                break;
            case NoAdmittanceType.WaitingForMatching:
                messageString = I2.Loc.ScriptLocalization.Get("WaitingForMatching");
                break;
            case NoAdmittanceType.WaitingForLeaderToStart:
                messageString = I2.Loc.ScriptLocalization.Get("WaitingForLeaderToStart");
                break;
        }

        textNoAdmittance.text = messageString;
    }

    /// <summary>
    /// Nothing is sent without both data and stage. A party dungeon sends its request only from a
    /// message-box button; other types send theirs at once, after the tower checks pass.
    /// </summary>
    public void Enter()
    {
        if (data == null || stage == null)
            return;

        if(data.type == InstanceDungeonInfo.Type.PartyDungeon)
        {
            string titleText = I2.Loc.ScriptLocalization.Get("PartyDungeon_Msg_RandomPartyTitle");
            string contentText = I2.Loc.ScriptLocalization.Get("PartyDungeon_Msg_RandomPartyMsg");
            GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal, titleText, contentText, null,
                new GUI_MessageBox.CustomButtonData()
                {
                    buttonName = I2.Loc.ScriptLocalization.Get("PartyDungeon_Button_FindParty"),
                    OnAction = () => { Starter.Servers.GameServer.Proxy.Req_EnterPartyDungeon(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.id, stage.id, false); },
                },
                new GUI_MessageBox.CustomButtonData()
                {
                    buttonName = I2.Loc.ScriptLocalization.Get("PartyDungeon_Button_Reject"),
                    OnAction = () => { Starter.Servers.GameServer.Proxy.Req_EnterPartyDungeon(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.id, stage.id, true); },
                },
                -1, null, GUI_MessageBox.Buttons.Close);
        }
        else
        {
            // 무한 탑 임시
            if (data.type == InstanceDungeonInfo.Type.InfinityTower)
            {
                EquipmentContainer equipContainer = GameSaveData.instance.playerData.groupEquipment;
                // A tower run needs a character in the "main" slot of the Tower group; the two
                // striker slots may be empty.
                InventoryItem main = equipContainer.GetEquipmentBySlotName("main", CharacterGroup.Tower);
                if (main == null)
                {
                    Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.InfinityTowerEnterNoneCharacter);
                    return;
                }
                InventoryItem striker1 = equipContainer.GetEquipmentBySlotName("striker1", CharacterGroup.Tower);
                InventoryItem striker2 = equipContainer.GetEquipmentBySlotName("striker2", CharacterGroup.Tower);

                // Each filled slot's saved HP is checked in turn; the first one at or below zero
                // stops entry with an error.
                float curHp = 0;
                float curTp = 0;
                if (main != null)
                {
                    GameSaveData.instance.infinityTowerPlayData.GetCharacterData(data.id, main.uid, ref curHp, ref curTp);
                    if (curHp <= 0)
                    {
                        Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.InfinityTowerEnterDeadCharacter);
                        return;
                    }
                }
                if (striker1 != null)
                {
                    GameSaveData.instance.infinityTowerPlayData.GetCharacterData(data.id, striker1.uid, ref curHp, ref curTp);
                    if (curHp <= 0)
                    {
                        Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.InfinityTowerEnterDeadCharacter);
                        return;
                    }
                }
                if (striker2 != null)
                {
                    GameSaveData.instance.infinityTowerPlayData.GetCharacterData(data.id, striker2.uid, ref curHp, ref curTp);
                    if (curHp <= 0)
                    {
                        Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.InfinityTowerEnterDeadCharacter);
                        return;
                    }
                }
            }        

            // These statics are what OnEnable copies back when dataFromCurrPlaying is set.
            GameRuleInstanceDungeon._instanceDungeonInfo = data;
            GameRuleInstanceDungeon._instanceDungeonStage = stage;

            // Sends the current position along with the dungeon and stage ids.
            Starter.Servers.GameServer.Proxy.Req_EnterInstanceDungeon(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.id, stage.id, GameManager.CurrentPosition);
        }
    }

    public void Exit()
    {
        Starter.Servers.GameServer.Proxy.Req_ReturnToBackupPosition(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
    }

    /// <summary>
    /// Sends the tower play clear request for this dungeon's id, whatever its type, once both data
    /// and stage are set.
    /// </summary>
    public void Reset()
    {
        if (data == null || stage == null)
            return;

        Starter.Servers.GameServer.Proxy.Req_ClearInfinityTowerPlay(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.id);
    }

    /// <summary>
    /// Passing the stage on keeps the same stage in the target instead of resolving one from the
    /// clear record.
    /// </summary>
    public void CopyDataTo(GUIData_InstanceDungeon dest)
    {
        dest.SetData(data, stage);
    }

    /// <summary>
    /// Matches by stage id rather than by reference, and returns -1 when no stage matches.
    /// </summary>
    int GetStageIndex()
    {
        int idx = -1;
        for (int i = 0; i < data.stages.Count; i++)
        {
            if(data.stages[i].id == stage.id)
            {
                idx = i;
                break;
            }
        }
        return idx;
    }

    /// <summary>
    /// Stops at the first stage. Example: index 0 becomes -1 and is clamped back to 0. An unmatched
    /// stage (-1) also lands on index 0.
    /// </summary>
    public void PrevStage()
    {
        if (data == null)
            return;

        int idx = GetStageIndex();
        idx--;
        if (idx < 0)
            idx = 0;

        stage = data.stages[idx];

        RefreshUI();

        if (OnChanged != null)
            OnChanged(this);
    }

    /// <summary>
    /// Stops at the last stage. Example: with 3 stages, index 2 becomes 3 and is clamped to 2. An
    /// unmatched stage (-1) moves to index 0.
    /// </summary>
    public void NextStage()
    {
        if (data == null)
            return;

        int idx = GetStageIndex();
        idx++;
        if (idx >= data.stages.Count)
            idx = data.stages.Count - 1;

        stage = data.stages[idx];

        RefreshUI();

        if (OnChanged != null)
            OnChanged(this);
    }
}
