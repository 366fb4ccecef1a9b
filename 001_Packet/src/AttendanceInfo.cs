using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One attendance event as the table defines it: its dates, the reward of each day and the
/// rewards for a number of days attended.
/// </summary>
[Serializable]
public class AttendanceInfo
{
    public enum Type
    {
        Normal,
    }

    public string guid = Guid.NewGuid().ToString();
    public bool active;
    public int id;
    public string nickname;
    public DateTime startDate;
    public DateTime endDate;
    public Type type;
    public string itemguid;
    public int eventid;
    public bool hideUI;
    public bool autoReward;
    public List<AttendanceRewardInfo> rewards = new List<AttendanceRewardInfo>();
    public List<AttendancePeriodRewardInfo> periodRewards = new List<AttendancePeriodRewardInfo>();
}

[Serializable]
public class AttendanceRewardInfo
{
    public string guid = Guid.NewGuid().ToString();
    public int day;
    public ItemSimple reward;
    public string mailTitle;
    public string mailDescription;
}

[Serializable]
public class AttendancePeriodRewardInfo
{
    public string guid = Guid.NewGuid().ToString();
    public int daycount;
    public ItemSimple reward;
    public string mailTitle;
    public string mailDescription;
}

[Serializable]
public class AttendanceManager : ScriptableObject
{
    public static AttendanceManager instance { get; set; }

    public List<AttendanceInfo> attendanceInfos = new List<AttendanceInfo>();
}

/// <summary>
/// Marks a string field to hold an attendance guid in the inspector.
/// </summary>
public class AttendanceGuidAttribute : PropertyAttribute
{
}

namespace Starter.Services.Api.Attendance
{
}
