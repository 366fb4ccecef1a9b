/*
 * Sends a quest acceptance request to the game server and reports the answer through UnityEvents.
 * QuestAccept refuses and fires OnFailed when a repeat quest would exceed the board's at-once
 * limit, or when an acceptance request is still awaiting its acknowledgment. Otherwise it
 * registers OnAcceptAck and sends the quest guid. OnAcceptAck removes its handler and stores the
 * error code. It then fires ackEvent if the quest is now in progress, followed by OnSuccess or
 * OnFailed.
 */
using UnityEngine;
using UnityEngine.Events;

using Starter;
using Packet;
using Starter.Servers;
using Nettention.Proud;

//일 경우 일 경우 텍스트 변경, 버튼 비활성화 등의 처리
public class GUIExt_Quest_Accept : GUIExt_Quest_Base
{
    public UnityEvent ackEvent;

    public UnityEvent OnSuccess;
    public UnityEvent OnFailed;

    public ErrorCode LastErrorCode;

    protected override void RefreshUI()
    {
        
    }

    private void OnDisable()
    {
        base.OnDisable();
    }

    public void QuestAccept()
    {
        if (questInfo == null)
            return;
        
        if (questInfo.eQuestType == EQuestType.Repeat)
        {
            // Example: with questAcceptAtOnce at 3 and three board quests already accepted, the
            // error message is shown and no request is sent.
            if (QuestAcceptor.instance.GetBoardQuestCount() >= QuestDataManager.instance.boardQuestData.questAcceptAtOnce)
            {
                ServerBase.ShowErrorMessage(ErrorCode.OverCountAcceptQuestAtOnce, null);
                OnFailed.Invoke();
                return;
            }
        }

        if( GameServer.Proxy.IsAckWaiting(GameServer_C2S.Common.Req_AcceptQuest) ) {
            OnFailed.Invoke();
            return;
        }

        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_AcceptQuest] += new GameServer.RmiEventHandler.HandlerDelegateWithError(OnAcceptAck);
        GameServer.Proxy.Req_AcceptQuest(HostID.HostID_Server, RmiContext.ReliableSend, questInfo.guid);
    }

    //ack ui
    public void OnAcceptAck(ErrorCode err)
    {
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_AcceptQuest] -= new GameServer.RmiEventHandler.HandlerDelegateWithError(OnAcceptAck);
        LastErrorCode = err;

        if (QuestAcceptor.instance.IsQuesting(questInfo.guid) == true )
        {
            ackEvent.Invoke();
        }

        if (err == ErrorCode.OK)
        {
            OnSuccess.Invoke();
        }
        else
        {
            OnFailed.Invoke();
        }
    }
}
