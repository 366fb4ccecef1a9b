using System;
using System.Collections.Generic;

/// <summary>
/// The server's record of one attendance event for this group: the day it started and the state
/// of each daily and period reward.
/// </summary>
[Serializable]
public class AttendanceState
{
    public string attendanceGuid;
    public DateTime startDate;
    public List<AttendanceRewardState> attendanceStates = new List<AttendanceRewardState>();
    public List<AttendancePeriodState> periodStates = new List<AttendancePeriodState>();

    public AttendanceInfo AttendanceInfo
    {
        get { return Starter.API.Attendance.GetInfo(attendanceGuid); }
    }

    /// <summary>
    /// Day 1 is the start date; each server day after it counts one more.
    /// </summary>
    public int CurrentDay
    {
        get { return (ServerTime.Today - startDate.Date).Days + 1; }
    }

    public AttendanceRewardState CurrentDayRewardState
    {
        get { return GetDailyRewardState(CurrentDay); }
    }

    /// <summary>
    /// Null when the event has no reward for that day or the server sent no state for it.
    /// </summary>
    public AttendanceRewardState GetDailyRewardState(int day)
    {
        var info = AttendanceInfo;
        if (info == null)
            return null;
        var reward = info.rewards.Find(r => r.day == day);
        if (reward == null)
            return null;
        return attendanceStates.Find(r => r.rewardGuid == reward.guid);
    }
}

[Serializable]
public class AttendanceRewardState
{
    public enum State
    {
        None,
        Receivable,
        Attended,
    }

    public string rewardGuid;
    public State state;
    public DateTime attendDate;
}

[Serializable]
public class AttendancePeriodState
{
    public enum State
    {
        None,
        Receivable,
        Attended,
    }

    public string periodRewardGuid;
    public State state;
    public DateTime attendDate;
}
