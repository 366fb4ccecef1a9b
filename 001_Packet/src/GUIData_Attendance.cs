/*
 * Wraps one attendance, picked by AttendanceGuid, for UI use. Each property looks up the info and
 * state afresh through Starter.API.Attendance instead of caching them. While enabled, the
 * component turns the API's state and reward-state events into a single StateChanged UnityEvent.
 * Attend and Shift forward to the API: Attend by the info's id, Shift by the guid.
 */
using Starter.Services.Api.Attendance;
using UnityEngine;
using UnityEngine.Events;

public class GUIData_Attendance : MonoBehaviour
{
    [AttendanceGuid]
    public string AttendanceGuid;
    public UnityEvent StateChanged;

    #region property
    public bool IsAttendable
    {
        get
        {
            // Attendable means today's reward has not been touched yet. With no
            // AttendanceState yet, today's reward counts as untouched.
            return TodayRewardState == AttendanceRewardState.State.None;
        }
    }
    public bool IsExpired
    {
        // The result is false only when every check passes: info exists, server time lies within
        // startDate to endDate inclusive, itemguid is empty or owned, and eventid is 0 or found
        // among the save's events. Every other path returns true.
        get
        {
            if(AttendanceInfo != null)
            {
                if (AttendanceInfo.startDate <= ServerTime.Time &&
                    ServerTime.Time <= AttendanceInfo.endDate)
                {
                    //아이템 체크
                    if (string.IsNullOrEmpty(AttendanceInfo.itemguid) ||
                        Starter.API.Inventory.Exist(AttendanceInfo.itemguid))
                    {
                        //이벤트 체크
                        if (AttendanceInfo.eventid != 0 &&
                            !GameSaveData.instance.eventManager.Events.Exists(e => e.eventid == AttendanceInfo.eventid))
                        {
                            return true;
                        }

                        return false;
                    }
                }
            }
            return true;
        }
    }
    public AttendanceInfo AttendanceInfo
    {
        get { return Starter.API.Attendance.GetInfo(AttendanceGuid); }
    }
    public AttendanceState AttendanceState
    {
        get { return Starter.API.Attendance.GetState(AttendanceGuid); }
    }
    public int CurrentDay
    {
        // Falls back to day 1 while no state exists.
        get{ return AttendanceState != null ? AttendanceState.CurrentDay : 1;}
    }

    public AttendanceRewardState.State TodayRewardState
    {
        get
        {
            var state = AttendanceState;
            return state != null ? state.CurrentDayRewardState.state : AttendanceRewardState.State.None;
        }
    }
    #endregion

    void Awake()
    {
        // This only logs. Nothing is disabled, so for this guid IsExpired reports true and the
        // info stays null.
        if (AttendanceInfo == null)
        {
            Debug.LogError("There is no attendanceinfo");
            return;
        }
    }

    void OnEnable()
    {
        // Subscribes only while enabled, and OnDisable removes the same two handlers, so a
        // disabled panel raises no StateChanged.
        Starter.API.Attendance.OnStateChanged += OnStateChanged;
        Starter.API.Attendance.RewardStateChanged += RewardStateChanged;
    }

    void OnDisable()
    {
        Starter.API.Attendance.OnStateChanged -= OnStateChanged;
        Starter.API.Attendance.RewardStateChanged -= RewardStateChanged;
    }

    void OnStateChanged(AttendanceState obj)
    {
        // Fires for a change to any attendance, with no filter on AttendanceGuid.
        StateChanged.Invoke();
    }

    void RewardStateChanged(AttendanceRewardState obj)
    {
        StateChanged.Invoke();
    }

    public void Attend()
    {
        // Passes the info's id, not the guid, so AttendanceInfo must resolve when this is called.
        Starter.API.Attendance.Attend(AttendanceInfo.id);
    }

    public void Shift()
    {
        Starter.API.Attendance.Shift(AttendanceGuid);
    }
}
