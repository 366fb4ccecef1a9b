/*
 * Shows or hides a completion badge for one quest type by raising activeEvent or deactiveEvent
 * according to QuestAcceptor.IsCompleteNotify. It re-checks on enable, when a quest of the same
 * type raises either completion event, and, for the Event type, whenever EventManager reports a
 * change.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUI_QuestNotify : MonoBehaviour
{
	public EQuestType	eQuestType;

    public UnityEvent   activeEvent;
    public UnityEvent   deactiveEvent;

	private void OnEnable()
	{
		RefreshAchievement();

        QuestAcceptor.OnQuestComplete   += QuestAcceptor_OnQuestComplete;
        // Both completion events share one handler, which ignores quests of other types.
        QuestAcceptor.OnQuestCompleted  += QuestAcceptor_OnQuestComplete;

        if( eQuestType == EQuestType.Event )
            EventManager.OnChange += EventManager_OnChange;
    }

    private void OnDisable()
    {
        QuestAcceptor.OnQuestComplete    -= QuestAcceptor_OnQuestComplete;
        QuestAcceptor.OnQuestCompleted   -= QuestAcceptor_OnQuestComplete;

        if( eQuestType == EQuestType.Event )
            EventManager.OnChange -= EventManager_OnChange;
    }

    // 이벤트 업적이고 이벤트가 갱신될 경우 호출된다.
    private void EventManager_OnChange()
    {
        RefreshAchievement();
    }

    private void QuestAcceptor_OnQuestComplete( QuestState obj )
    {
        if( obj.questInfo.eQuestType != eQuestType )
            return;

        RefreshAchievement();
    }

    private void RefreshAchievement()
	{
        var questAcceptor = QuestAcceptor.instance;
        if( questAcceptor == null )
        {
            deactiveEvent.Invoke();
            return;
        }

        // For event quests the badge stays hidden unless some current event has the
        // GroupLevelAchievement action.
        if( eQuestType == EQuestType.Event )
        {
            var eventList = GameSaveData.instance.eventManager.Events;
            if( eventList.Exists( l => l.eventAction == EventActionType.GroupLevelAchievement ) == false )
            {
                deactiveEvent.Invoke();
                return;
            }
        }


        if( questAcceptor.IsCompleteNotify( eQuestType ) == true )
            activeEvent.Invoke();
        else
            deactiveEvent.Invoke();
    }
}
