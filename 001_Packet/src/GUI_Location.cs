/*
 * Shows the current stage name with its channel number and, during auto play, the stage the auto
 * play is heading to. While enabled it listens for stage starts, auto play changes and
 * move-to-stage targets, and redraws both on enable. The target is kept in targetAddress and
 * dropped once invalid or reached.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class GUI_Location : MonoBehaviour
{
    public TextMeshProUGUI stageNameWithChannel;

    public TextMeshProUGUI moveToStageName;
    public GameObject moveToObject;

    DungeonAddress targetAddress;

    public void OnEnable()
    {
        GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;
        GameManager.OnAutoPlaying += GameManager_OnAutoPlaying;
        GameManager.OnAutoPlayMoveToStage += GameManager_OnAutoPlayMoveToStage;
        RefreshMoveTo();
        RefreshName();
    }

    private void GameManager_OnAutoPlayMoveToStage(DungeonAddress obj)
    {
        targetAddress = obj;
        // An invalid address is stored as null so later checks only need a null test.
        if (!targetAddress.IsValid())
            targetAddress = null;

        RefreshMoveTo();
    }

    private void OnDisable()
    {
        GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
        GameManager.OnAutoPlaying -= GameManager_OnAutoPlaying;
        GameManager.OnAutoPlayMoveToStage -= GameManager_OnAutoPlayMoveToStage;
    }

    private void GameManager_OnAutoPlaying(bool arg1, AutoPlayType arg2, string arg3)
    {
        RefreshMoveTo();
    }

    private void GameManager_OnDungeonStageStart(DungeonAddress obj)
    {
        RefreshName();
        RefreshMoveTo();
    }

    void RefreshName()
    {
        if (stageNameWithChannel != null)
        {
            //local channel index
            int stageIndex = ChannelUID.GetChannelIndex(GamePlayInstanceManager.instance.local_channeluid);
            // With no current stage the text is cleared; otherwise the localized pattern gets the
            // stage name and channel index as arguments 0 and 1.
            string converted = string.Empty;
            if (GameManager.currentStage != null)
                converted = string.Format(ScriptLocalization.Get("StageNameWithChannel"), GameManager.currentStage.Name, stageIndex);

            stageNameWithChannel.text = converted;
        }
    }

    /// <summary>
    /// moveToName은 현재 오토플레이 구역이 존재할 경우 갈 오토플레이 구역명을 의미함
    /// </summary>
    void RefreshMoveTo()
    {
        // Auto play counts as active if the quest acceptor's flag is set, or if saved auto play
        // data exists with a type other than None.
        bool isAutoPlaying = true;

        if (!QuestAcceptor.instance.isAutoPlay)
        {
            if (GameSaveData.instance.playerData.autoPlayData == null || GameSaveData.instance.playerData.autoPlayData.type == AutoPlayType.None)
            {
                isAutoPlaying = false;
            }
        }

        if (targetAddress != null)
        {
            // Standing in the target stage and dungeon clears the target, which hides the move-to
            // display below.
            if (GameManager.CurrentStageGuid == targetAddress.StageGuid && GameManager.CurrentDungeonGuid == targetAddress.DungeonGuid)
                targetAddress = null;
        }

        if (moveToObject != null)
        {
            // With no moveToObject the method still goes on to set the name text.
            if (!isAutoPlaying || targetAddress == null)
            {
                moveToObject.SetActive(false);
                return;
            }
            else
            {
                moveToObject.SetActive(true);
            }
        }

        if (moveToStageName != null && targetAddress != null && targetAddress.stageData != null)
        {
            moveToStageName.text = targetAddress.stageData.Name;
            return;
        }
    }
}
