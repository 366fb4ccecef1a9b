/*
 * Fires ActiveEvent when any listed attendance has a receivable reward for the current day, and
 * DeactiveEvent otherwise. It rechecks on enable and on every reward state change while enabled.
 * The changed state passed to the handler is ignored and the whole list is checked again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUINotify_Attendance : MonoBehaviour
{
    [AttendanceGuid]
    public List<String> m_target;
    public UnityEvent ActiveEvent;
    public UnityEvent DeactiveEvent;

    void OnEnable()
    {
        Starter.API.Attendance.RewardStateChanged += RewardStateChanged;
        Refresh();
    }

    void OnDisable()
    {
        Starter.API.Attendance.RewardStateChanged -= RewardStateChanged;
    }

    void RewardStateChanged(AttendanceRewardState obj)
    {
        Refresh();
    }

    void Refresh()
    {
        if (IsAttendable())
        {
            ActiveEvent.Invoke();
        }
        else
        {
            DeactiveEvent.Invoke();
        }
    }

    bool IsAttendable()
    {
        // Every state is fetched before the loop, in list order; an empty list ends in
        // DeactiveEvent.
        var list = m_target.ConvertAll(Starter.API.Attendance.GetState);
        foreach (var state in list)
        {
            // A missing current-day state is logged and ends the check with false, even if a later
            // entry would be receivable.
            if (state.CurrentDayRewardState == null)
            {
                Debug.LogErrorFormat("There is no currentDayRewardState. {attendanceID:{0}, attendacndeName:{1}, CurrentDay:{2}, MaxRewardDay:{3})"
                ,state.AttendanceInfo.id
                ,state.AttendanceInfo.nickname
                ,state.CurrentDay
                ,state.AttendanceInfo.rewards.Count);
                return false;
            }

            if (state.CurrentDayRewardState.state == AttendanceRewardState.State.Receivable)
            {
                return true;
            }
        }

        return false;
    }
}
