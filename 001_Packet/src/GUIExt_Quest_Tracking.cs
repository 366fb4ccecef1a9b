/*
 * Shows a tracking button and indicator for Epic and Repeat quests, and sends the tracking
 * request. With setByTracking, the panel follows QuestAcceptor's tracked quest: it copies that
 * quest into questdata and fires onQuestSetted when a quest becomes tracked. It fires onQuestEmpty
 * half a second after that quest completes, unless a new tracking event arrives first. The static
 * event handlers stay attached for the object's whole lifetime, not only while it is enabled.
 */
using I2.Loc;
using Nettention.Proud;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class GUIExt_Quest_Tracking : GUIExt_Quest_Base
{
    public Button trackingButton;
    public GameObject trackingShow;

    public bool setByTracking;

    private Coroutine coEmptyProcess;
    /// <summary>
    /// State starts as None, so the first tracking event always fires onQuestSetted and the first
    /// completion always fires onQuestEmpty.
    /// </summary>
    private State state;

    public UnityEvent onQuestSetted;
    public UnityEvent onQuestEmpty;

    private SendPacketBlockUntilAck packetBlock = new SendPacketBlockUntilAck();

    private enum State
    {
        None,
        Setted,
        Empty,
    }
    private void Awake()
    {
        QuestAcceptor.OnQuestTracking += QuestAcceptor_OnQuestTracking;
        QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;
    }

    private void OnDestroy()
    {
        QuestAcceptor.OnQuestTracking -= QuestAcceptor_OnQuestTracking;
        QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
    }

    /// <summary>
    /// This hides the base OnEnable; the base call binds and refreshes with the current data before
    /// the tracked quest is applied.
    /// </summary>
    private void OnEnable()
    {
        base.OnEnable();
        if(setByTracking)
        {
            var _trackingQuest = QuestAcceptor.instance.GetTrackingQuest();
            // 트래킹 중인 퀘스트를 업데이트
            if (_trackingQuest != null)
            {
                questdata.questState = _trackingQuest;
            }
            else
            {
                QuestAcceptor.instance.RefreshTracking();
            }
        }        
    }

    private void OnDisable()
    {
        base.OnDisable();
        packetBlock.StopWaiting();
    }

    private void QuestAcceptor_OnQuestCompleted(QuestState obj)
    {
        if (questdata != null && setByTracking)
        {
            if(questdata.questGuid == obj.questGuid)
            {
                // The null check keeps repeated completion events from starting a second delay.
                if (coEmptyProcess == null)
                {
                    coEmptyProcess = StartCoroutine(CoDelayedQuestClear());
                }
            }
        }
    }

    private IEnumerator CoDelayedQuestClear()
    {
        yield return new WaitForSeconds(0.5f);

        if(questdata == null)
        {
            coEmptyProcess = null;
            yield break;
        }

        // onQuestEmpty fires only on the transition into Empty.
        if (state != State.Empty)
        {
            state = State.Empty;
            if (onQuestEmpty != null)
            {
                onQuestEmpty.Invoke();
            }
        }
        coEmptyProcess = null;
    }

    private void QuestAcceptor_OnQuestTracking(QuestState trackingQuestState, QuestInfo obj)
    {
        if (questdata != null && setByTracking)
        {
            questdata.questState = trackingQuestState;
            // When there is no accepted state, the quest info from the event is stored so the
            // panel can still show that quest.
            if(trackingQuestState == null)
            {
                questdata.questInfo = obj;
            }

            if (state != State.Setted)
            {
                if (onQuestSetted != null)
                {
                    onQuestSetted.Invoke();
                }
                state = State.Setted;
            }
            // A tracking event that arrives within the 0.5 second delay cancels the pending empty
            // event.
            if(coEmptyProcess != null)
            {
                StopCoroutine(coEmptyProcess);
                coEmptyProcess = null;
            }
        }
    }

    protected override void RefreshUI()
    {
        // Missing both the state and the info means there is no quest, so both controls are
        // hidden.
        if(questState == null && questInfo == null)
        {
            if(trackingShow != null)
            {
                trackingShow.SetActive(false);
            }
            if(trackingButton != null)
            {
                trackingButton.gameObject.SetActive(false);
            }
            return;
        }

        // questInfo is read from questdata, so the info of an unaccepted quest still decides the
        // type.
        if(questInfo.eQuestType == EQuestType.Epic || questInfo.eQuestType == EQuestType.Repeat)
        {
            bool _isTracking = false;
            if (questState != null)
            {
                _isTracking = questState.tracking;
            }
            else
            {
                // Without a state, the quest counts as tracked when QuestAcceptor's tracked quest
                // has the same guid.
                var _trackingState = QuestAcceptor.instance.GetTrackingQuest();
                if (_trackingState != null && _trackingState.questGuid == questInfo.guid)
                {
                    _isTracking = true;
                }
            }

            if (trackingButton != null)
            {
                trackingButton.gameObject.SetActive(true);
                // The button is clickable only while the quest is not yet tracked.
                trackingButton.interactable = _isTracking == false;
            }
            if(trackingShow != null)
            {
                trackingShow.SetActive(_isTracking == true);
            }
        }
        else
        {
            if (trackingButton != null)
            {
                trackingButton.gameObject.SetActive(false);
            }
            if (trackingShow != null)
            {
                trackingShow.SetActive(false);
            }
        }
    }

    public void SetTracking()
    {
        if(questInfo == null)
        {
            return;
        }

        if (packetBlock.IsWaiting)
        {
            return;
        }

        bool _tracking = true;
        // A uid of 0 is sent when the quest has no state, and the request always asks to turn
        // tracking on.
        long _questuid = 0;
        if (questState != null)
        {
            _questuid = questState.uid;
        }

        Starter.Servers.GameServer.Proxy.Req_QuestTracking(HostID.HostID_Server, RmiContext.ReliableSend, _questuid, _tracking);
        // While the ack is pending, further calls return early; the ack then refreshes the
        // controls.
        packetBlock.WaitAck(GameServer_S2C.Common.Ack_QuestTracking, () =>
        {
            RefreshUI();
        });
    }
}
