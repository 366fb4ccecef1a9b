/*
 * TimerInfo decides whether a reset has passed since lastTime, and how long until the next one,
 * using four rules based on ServerTime.Time, ServerTime.NationalDay and an hour/min/sec offset.
 * GetRemainTime calls CheckReset first, so an overdue reset gives zero. TimerInfoManager indexes
 * timerInfos by the TimerType's numeric value and forwards calls; it returns false or zero when no
 * instance is set or the index is out of range.
 */
using System;
using UnityEngine;
using Starter.EventSystem;
using Starter.API;
using System.Collections.Generic;
using Starter.Common;

[System.Serializable]
public class TimerInfo
{
    public enum ResetType
    {
        AtFixTime,
        AtFixTimeInterval,
        FromStartTime,
        AtFixTimeOfWeek,
    }

    public TimerType timerType;
    public ResetType resetType = ResetType.AtFixTime;

    public int hour = 0;
    public int min = 0;
    public int sec = 0;

    public DayOfWeek eDayOfWeek;

    /// <summary>
    /// Serves as a time-of-day offset in the fixed modes and as a step or duration in the interval
    /// and FromStartTime modes: hour 4, min 30 gives 4:30.
    /// </summary>
    public TimeSpan timeInterval  => new TimeSpan(hour, min, sec);

    public bool CheckReset(DateTime lastTime)
    {
        switch (resetType)
        {
            case ResetType.AtFixTime:
            {
                DateTime currentTime = ServerTime.Time;
                // Today's reset moment; if it has not arrived, the last one passed was
                // yesterday's. With a 05:00 offset at 03:00 now, the boundary is yesterday 05:00,
                // and a lastTime before it means a reset is due.
                DateTime dateTime = ServerTime.NationalDay + timeInterval;
                if (dateTime > currentTime)
                    dateTime = dateTime.AddDays(-1);


                return lastTime < dateTime; 
            }
            case ResetType.AtFixTimeInterval:
            {
                DateTime currentTime = ServerTime.Time;

                // A zero step would keep the loop below from advancing, so the method logs and
                // returns instead.
                if (timeInterval.TotalSeconds == 0)
                {
                    Debug.LogError("Error Timer");
                    return false;
                }

                DateTime dateTime = ServerTime.NationalDay;
                // Walks from NationalDay to the last boundary whose next step is not before now:
                // with a 6h step at 14:00, the boundaries are 00:00, 06:00 and 12:00, so it stops
                // at 12:00.
                while(dateTime + timeInterval < currentTime)
                    dateTime += timeInterval;

                return lastTime < dateTime; 
            }
            case ResetType.FromStartTime:
            {
                DateTime currentTime = ServerTime.Time;
                DateTime endTime = lastTime + timeInterval;
                // A reset is due only when now is strictly past lastTime plus the duration.
                return currentTime > endTime; 
            }
            case ResetType.AtFixTimeOfWeek:
            {
                DateTime currentTime = ServerTime.Time;
                DateTime dateTime = ServerTime.NationalDay;

                // Steps back to the configured weekday, then one more week if that boundary is
                // still ahead.
                int dayOneWeekToToday = (int)dateTime.DayOfWeek - (int)eDayOfWeek;
                // Days back to the most recent configured weekday: today Wednesday (3) with a
                // target of Monday (1) gives 2, and a target of Friday (5) gives -2+7=5.
                dayOneWeekToToday = dayOneWeekToToday >= 0 ? dayOneWeekToToday : (dayOneWeekToToday + 7);

                dateTime = dateTime + timeInterval;
                dateTime = dateTime.AddDays(-dayOneWeekToToday);
                // If that weekday's moment is still later today, the boundary moves back one week.
                if (dateTime > currentTime)
                    dateTime = dateTime.AddDays(-7);

                return lastTime < dateTime;
            }
            default:
                return false;
        }
    }

    public TimeSpan GetRemainTime(DateTime lastTime)
    {
        if (CheckReset(lastTime))
            return TimeSpan.Zero;

        switch (resetType)
        {
            case ResetType.AtFixTime:
                {
                    DateTime currentTime = ServerTime.Time;
                    DateTime dateTime = ServerTime.NationalDay + timeInterval;
                    // The next reset is today's moment, or tomorrow's if today's has passed.
                    if (dateTime < currentTime)
                        dateTime = dateTime.AddDays(1);


                    return dateTime - currentTime;
                }
            case ResetType.AtFixTimeInterval:
                {
                    DateTime currentTime = ServerTime.Time;

                    if (timeInterval.TotalSeconds == 0)
                    {
                        Debug.LogError("Error Timer");
                        // MaxValue marks that no valid step is configured.
                        return TimeSpan.MaxValue;
                    }
                    DateTime dateTime = ServerTime.NationalDay;
                    while (dateTime + timeInterval < currentTime)
                        dateTime += timeInterval;

                    // One step past the last boundary is the next one: from 12:00 with a 6h step,
                    // it is 18:00, leaving 4h at 14:00.
                    dateTime += timeInterval;
                    return dateTime - currentTime;
                }
            case ResetType.FromStartTime:
            {
                DateTime currentTime = ServerTime.Time;
                DateTime endTime = lastTime + timeInterval;
                // CheckReset returned false, so now is not past endTime and this is zero or
                // positive.
                return endTime - currentTime;
            }
            case ResetType.AtFixTimeOfWeek:
            {
                DateTime currentTime = ServerTime.Time;
                DateTime dateTime = ServerTime.NationalDay;

                int dayOneWeekToToday = (int)dateTime.DayOfWeek - (int)eDayOfWeek;
                dayOneWeekToToday = dayOneWeekToToday >= 0 ? dayOneWeekToToday : (dayOneWeekToToday + 7);

                dateTime = dateTime + timeInterval;
                dateTime = dateTime.AddDays(-dayOneWeekToToday);
                // If this week's moment has passed, the next one is a week later.
                if (dateTime < currentTime)
                    dateTime = dateTime.AddDays(7);

                return dateTime - currentTime;
            }
            default:
                return TimeSpan.Zero;
        }
    }
}

public class TimerInfoManager : ScriptableObject
{
    public static TimerInfoManager instance { get; set; }

    /// <summary>
    /// Get reads only timerInfos; this entry has to be accessed directly.
    /// </summary>
    public TimerInfo contentsResetTime = new TimerInfo();
	public List<TimerInfo> timerInfos = new List<TimerInfo>();

    public static TimerInfo Get(TimerType type)
    {
        if (instance == null)
            return null;

        int typenum = (int)type;
        // A list position must match the TimerType number; a value beyond the list returns null.
        if (typenum < 0 || typenum >= instance.timerInfos.Count)
            return null;

        return instance.timerInfos[typenum];
    }

    public static bool CheckReset(TimerType type, DateTime lastupdatedate)
    {
        var timerInfo = Get(type);
        if(timerInfo == null)
            return false;
        
        return timerInfo.CheckReset(lastupdatedate);
    }

    public static TimeSpan GetRemainTime(TimerType type, DateTime lastupdatedate)
    {
        var timerInfo = Get(type);
        if(timerInfo == null)
            return TimeSpan.Zero;
        
        return timerInfo.GetRemainTime(lastupdatedate);
    }
}
