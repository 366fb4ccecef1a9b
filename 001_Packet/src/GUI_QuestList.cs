/*
 * Fills an array of GUIData_Quest slots from one of four sources chosen in OnEnable: filtered
 * in-progress quest states, quests of one event action, completed quests, or all quest infos. Each
 * build hides leftover slots, can grow the array by cloning the first slot, and raises
 * ListRefreshed. The state and event builds are redone from QuestAcceptor events while enabled;
 * the completed and plain info builds run once per enable.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;

// 업적 : 진행중인 업적만 보여준다.
public class GUI_QuestList : MonoBehaviour
{
    /// <summary>
    /// Inspector-assigned slots; ReserveElement may replace this array with a longer one holding
    /// clones of slot 0.
    /// </summary>
    [SerializeField] private GUIData_Quest[] guiQuests = null;
    /// <summary>
    /// When true, each build grows guiQuests to fit every quest; when false, quests beyond the last
    /// slot are not shown.
    /// </summary>
    [SerializeField] private bool autoScaleWithFirstElement = false;

    [SerializeField] private bool setQuestState = true;    // 진행중.

    private List<QuestState> questStates = new List<QuestState>();

    /// <summary>
    /// A null array passes every quest type; a non-null one keeps only the listed types, so an
    /// empty array keeps none.
    /// </summary>
    public EQuestType[] filters;

    public bool exceptTrackingQuest = false;    // 자신이 트랙킹중인 퀘스트는 목록에서 제외한다.

    public bool completedQuest = false;     // 완료된 업적

    public EventActionType eventActionType = EventActionType.None;

    public UnityEvent ListRefreshed;


    void OnEnable()
    {
        // Without a QuestAcceptor nothing is built or subscribed.
        if( QuestAcceptor.instance == null )
            return;

        if( setQuestState == true )
        {
            InitQuestStates();
            QuestAcceptor.OnQuestAccept     += QuestAcceptor_OnQuestAccept;
            QuestAcceptor.OnQuestCompleted  += QuestAcceptor_OnQuestCompleted;

            QuestAcceptor.OnQuestForgive    += QuestAcceptor_OnQuestForgive;
            QuestAcceptor.OnQuestTracking   += QuestAcceptor_OnQuestTracking;
        }
        else
        {
            if( eventActionType != EventActionType.None )
            {
                InitEventQuestInfos();
                QuestAcceptor.OnQuestAccept     += QuestAcceptor_OnQuestAccept;
                QuestAcceptor.OnQuestCompleted  += QuestAcceptor_OnQuestCompleted;
            }
            else if( completedQuest == true )
                InitCompletedQuest();
            else
                InitQuestInfos();
        }
    }

    void OnDisable()
    {
        if( setQuestState == true )
        {
            QuestAcceptor.OnQuestTracking   -= QuestAcceptor_OnQuestTracking;
            QuestAcceptor.OnQuestForgive    -= QuestAcceptor_OnQuestForgive;
            QuestAcceptor.OnQuestAccept     -= QuestAcceptor_OnQuestAccept;
            QuestAcceptor.OnQuestCompleted  -= QuestAcceptor_OnQuestCompleted;
        }
        
        // Removes the handlers added by the event branch of OnEnable; removing a handler that is
        // not present leaves the event unchanged.
        if( eventActionType != EventActionType.None )
        {
            QuestAcceptor.OnQuestAccept     -= QuestAcceptor_OnQuestAccept;
            QuestAcceptor.OnQuestCompleted  -= QuestAcceptor_OnQuestCompleted;
        }
            
    }

    /// <summary>
    /// Builds the in-progress list by skipping hidden quests, the tracked quest when
    /// exceptTrackingQuest is set, and types outside filters, then sorts it with CompareQuestState.
    /// </summary>
    void InitQuestStates()
    {      
        questStates.Clear();
        for( int i = 0; i < Quest.QuestStates.Count; ++i )
        {
            var state = Quest.QuestStates[i];
            if( state.questInfo.hideOnQuestList == true )
                continue;

            if( exceptTrackingQuest == true && state.tracking == true )
                continue;

            bool filterd = false;
            if( filters != null )
            {
                filterd = true;
                for( int j = 0; j < filters.Length; ++j )
                {
                    if( filters[j] == state.questInfo.eQuestType )
                    {
                        filterd = false;
                        break;
                    }
                }
            }

            if( filterd == true )
                continue;

            questStates.Add( state );
        }

        // When the tracked quest is excluded, one extra top slot is kept for the next epic quest,
        // but only if one exists, a quest is tracked, and the epic quest has no state yet.
        int extraSize = 0;
        QuestInfo epicQuest = null;
        QuestState epicQuestState = null;

        if( exceptTrackingQuest == true )
        {
            var trackingQuestState  = QuestAcceptor.instance.GetTrackingQuest();

            epicQuest = QuestAcceptor.instance.GetNextEpicQuest( ref epicQuestState );
            if( epicQuest != null && trackingQuestState != null && epicQuestState == null )
                ++extraSize;
        }

        questStates.Sort( CompareQuestState );

        if( autoScaleWithFirstElement == true )
            ReserveElement( questStates.Count + extraSize );

        for( int i = 0; i < guiQuests.Length; ++i )
        {
            GUIData_Quest guiQuest = guiQuests[i];
            // A null slot ends the loop and leaves later slots untouched.
            if( guiQuest == null )
                break;

            // Slots shift down by extraSize: three states and extraSize 1 make slots 0 to 3
            // active, with slot 0 holding the epic quest info and slots 1 to 3 holding states 0 to
            // 2.
            bool acative = i < ( questStates.Count + extraSize );
            if( guiQuest.gameObject.activeSelf != acative )
                guiQuest.gameObject.SetActive( acative );

            if( i < extraSize && epicQuest != null )
            {
                if( epicQuestState != null )
                    guiQuest.questState = epicQuestState;

                guiQuest.questInfo  = epicQuest;
            }
            else
            {
                int index = i - extraSize;
                if( index < questStates.Count )
                    guiQuest.questState = questStates[index];
                else
                    guiQuest.questState = null;
            }
        }

        ListRefreshed.Invoke();
    }

    void InitQuestInfos()
    {
        // With filters null every quest passes, hidden ones included; hideOnQuestList is checked
        // only when filters is set.
        List<QuestInfo> questInfos = Quest.QuestInfos.FindAll( q => { return filters == null ? true : ( CommonUtil.Exists( filters, f => f == q.eQuestType ) && ( q.hideOnQuestList == false ) ); } );
        if( autoScaleWithFirstElement == true )
            ReserveElement( questInfos.Count );

        for( int i = 0; i < guiQuests.Length; ++i )
        {
            if( i >= questInfos.Count )
            {
                guiQuests[i].gameObject.SetActive( false );
                continue;
            }

            guiQuests[i].questInfo = questInfos[i];
            guiQuests[i].gameObject.SetActive( questInfos[i] != null );
        }

        ListRefreshed.Invoke();
    }

    void InitCompletedQuest()
    {
        if( completedQuest == false )
            return;

        // The completion test sits inside the filter branch, so it applies only when filters is
        // set; with filters null every quest passes.
        List<QuestInfo> questInfos = Quest.QuestInfos.FindAll( q => 
        { 
            var completedState = true;

            return filters == null ? true : ( CommonUtil.Exists( filters, f => f == q.eQuestType )
                && ( q.hideOnQuestList == false )
                && ( QuestAcceptor.instance.IsCompleted( q.guid ) == completedState ) ); 
        } );

        if( autoScaleWithFirstElement == true )
            ReserveElement( questInfos.Count );

        for( int i = 0; i < guiQuests.Length; ++i )
        {
            if( i >= questInfos.Count )
            {
                guiQuests[i].gameObject.SetActive( false );
                continue;
            }

            guiQuests[i].questInfo = questInfos[i];
            guiQuests[i].gameObject.SetActive( questInfos[i] != null );
        }

        ListRefreshed.Invoke();
    }

    //============================================================
    // 이벤트 업적 갱신.
    //  초기화 / 보상받기 시.
    //============================================================
    void InitEventQuestInfos()
    {
        // A quest is kept when its event action is None or matches this list's eventActionType;
        // with filters set it must also have a listed type and not be hidden.
        List<QuestInfo> questInfos = Quest.QuestInfos.FindAll( q => 
        { 
            // 필터가 없다면.
            if( filters == null )
                return ( q.eventActionType == EventActionType.None || q.eventActionType == eventActionType );

            // 필터가 있다면 둘다 검사.
            if( filters != null 
                && CommonUtil.Exists( filters, f => f == q.eQuestType ) == true 
                && ( q.hideOnQuestList == false ) == true )
                return ( q.eventActionType == EventActionType.None || q.eventActionType == eventActionType );
        
            return false;
        } );

        if( autoScaleWithFirstElement == true )
            ReserveElement( questInfos.Count );

        for( int i = 0; i < guiQuests.Length; ++i )
        {
            if( i >= questInfos.Count )
            {
                guiQuests[i].gameObject.SetActive( false );
                continue;
            }

            guiQuests[i].questInfo  = questInfos[i];
            // Each slot also gets the quest's current state, looked up by guid.
            var questState      = Quest.FindQuestState( questInfos[i].guid );
            guiQuests[i].questState = questState;

            guiQuests[i].gameObject.SetActive( questInfos[i] != null );
        }

        ListRefreshed.Invoke();
    }



    /// <summary>
    /// Orders quests by progress, higher first. When both are complete and both grant achievement
    /// points, more points come first; equal points fall back to progress.
    /// </summary>
    static int CompareQuestState( QuestState lhs, QuestState rhs )
    {
        var lhsIsCompleted = lhs.IsComplete();
        var rhsIsCompleted = rhs.IsComplete();

        // 보상을 먼저 받지 않은 업적 대상으로
        if( lhs.IsComplete() == true && rhs.IsComplete() == true )
        {
            // 보상중 경험치가 있을 경우 경험치가 높은것을 먼저 보여줌.
            var lhsExp = lhs.questInfo.rewards.Find( l => l.type == QuestRewardInfo.ERewardType.AchievementPoint );
            var rhsExp = rhs.questInfo.rewards.Find( r => r.type == QuestRewardInfo.ERewardType.AchievementPoint );

            // Points decide the order only when both quests grant them and the amounts differ: 50
            // against 20 returns -1, so lhs comes first.
            if( lhsExp != null && rhsExp != null && lhsExp.exp != rhsExp.exp )
                return ( lhsExp.exp > rhsExp.exp ? -1 : 1 );
        }

        // Progress is the first sub-quest's count over its target, and a null sub-quest or a
        // target of 0 counts as 0. For example, 3 of 10 (0.3) against 5 of 10 (0.5) returns 1, so
        // rhs comes first.
        float leftPercent = 0;
        float rightPercent = 0;
        var leftSubQuest = lhs.subQuests[0];
        var rightSubQuest = rhs.subQuests[0];

        if( leftSubQuest != null && leftSubQuest.subQuestInfo.count > 0 )
            leftPercent = ( float ) leftSubQuest.count / ( float ) leftSubQuest.subQuestInfo.count;

        if( rightSubQuest != null && rightSubQuest.subQuestInfo.count > 0 )
            rightPercent = ( float ) rightSubQuest.count / ( float ) rightSubQuest.subQuestInfo.count;

        if( leftPercent == rightPercent )
            return 0;

        return ( leftPercent > rightPercent ? -1 : 1 );
    }

    /// <summary>
    /// Grows guiQuests to at least count slots and never shrinks it. Existing slots are copied
    /// over, and each new slot is a clone of slot 0 placed under the same parent with its local
    /// layout kept. With 2 slots and count 5, clones fill indices 2, 3 and 4. Slot 0 must exist.
    /// </summary>
    void ReserveElement( int count )
    {
        if( guiQuests.Length >= count )
            return;

        var oldElements = guiQuests;
        guiQuests       = new GUIData_Quest[count];

        for( int i = 0; i < oldElements.Length; ++i )
            guiQuests[i] = oldElements[i];

        var prototype = guiQuests[0];
        for( int i = oldElements.Length; i < count; ++i )
        {
            var replica                 = Instantiate<GameObject>( prototype.gameObject );
            replica.transform.SetParent( prototype.transform.parent, false );
            guiQuests[i]                = replica.GetComponent<GUIData_Quest>();
        }
    }

    /// <summary>
    /// Lists with an event action rebuild from quest infos; all other lists rebuild their state
    /// list.
    /// </summary>
    private void QuestAcceptor_OnQuestCompleted( QuestState questState )
    {
        if( eventActionType != EventActionType.None )
        {
            InitEventQuestInfos();
            return;
        }

        InitQuestStates();
    }

    private void QuestAcceptor_OnQuestAccept( QuestState questState )
    {
        if( eventActionType != EventActionType.None )
        {
            InitEventQuestInfos();
            return;
        }

        InitQuestStates();
    }

    /// <summary>
    /// The forgive and tracking handlers are added only in the state branch, so they always rebuild
    /// states.
    /// </summary>
    private void QuestAcceptor_OnQuestForgive( QuestState obj )
    {
        InitQuestStates();
    }

    private void QuestAcceptor_OnQuestTracking( QuestState obj , QuestInfo info)
    {
        InitQuestStates();
    }
}
