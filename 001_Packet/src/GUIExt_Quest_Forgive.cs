/*
 * Lets the player forgive a quest whose accept trigger is Talk. The button is shown only for that
 * trigger, and QuestForgive asks for confirmation, sends the request and waits for its ack.
 * sendBlock stops waiting when the panel is disabled.
 */
using I2.Loc;
using Nettention.Proud;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Quest_Forgive : GUIExt_Quest_Base
{
    public GameObject forgiveButton;
    public UnityEvent forgiveAckEvent;

    public SendPacketBlockUntilAck sendBlock = new SendPacketBlockUntilAck();

    protected override void RefreshUI()
    {
        // With no quest the button keeps its previous visibility.
        if(questState == null)
        {
            return;
        }

        if (questState.questInfo.acceptTrigger.type == EQuestTrigger.Talk)
        {
            forgiveButton.SetActive(true);
        }
        else
        {
            forgiveButton.SetActive(false);
        }
    }

    private void OnDisable()
    {
        base.OnDisable();
        sendBlock.StopWaiting();
    }

    public void QuestForgive()
    {
        if(questState == null)
        {
            return;
        }

        if (questState.questInfo.acceptTrigger.type != EQuestTrigger.Talk)
        {
            return;
        }

        if (sendBlock.IsWaiting)
        {
            return;
        }

        // The uid is copied now because the dialog and ack callbacks run later, by which time
        // OnDisable may have cleared questState.
        long questuid = questState.uid;
        Starter.API.UI.MessageBox.ShowYesNo(
            ScriptLocalization.Get("QuestForgive"),
            string.Format(ScriptLocalization.Get("QuestForgiveMessage"), questState.questInfo.Name),
            () =>
            {
                Starter.Servers.GameServer.Proxy.Req_ForgiveQuest(HostID.HostID_Server, RmiContext.ReliableSend, questuid);
                sendBlock.WaitAck(GameServer_S2C.Common.Ack_ForgiveQuest, () =>
                {
                    // The event fires only if the quest is no longer active after the ack.
                    if(QuestAcceptor.instance.IsQuesting(questuid) == false)
                    {
                        forgiveAckEvent.Invoke();
                    }                    
                });
            }
        );
    }
}
