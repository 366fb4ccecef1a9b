/*
 * Holds timer records and answers whether a timer of a given type and guid has reset, and how long
 * it has left. Both questions are passed to TimerInfoManager with the record's last update time.
 * UpdateTimer merges records and notifies the static OnChanged listeners. Until Initailize runs,
 * checks return false and zero.
 */
using System;
using System.Collections.Generic;

public class TimerManager
{
    List<TimerData> m_timers = new List<TimerData>();

    static public Action<TimerType, DateTime> OnChanged;

    public void Initailize(List<TimerData> timers)
    {
        m_timers = timers;
        initialized = true;
    }

    public void UpdateTimer(TimerData timer)
    {
        // Merges by uid, while the queries below match by type and guid.
        var find = m_timers.Find(r => r.uid == timer.uid);
        if (find == null)
        {
            m_timers.Add(timer);
        }
        else
        {
            // Only the time and param are copied onto an existing record; its other fields stay as
            // they were.
            find.lastupdatedate = timer.lastupdatedate;
            find.param = timer.param;
        }

        if (OnChanged != null)
        {
            OnChanged(timer.type, timer.lastupdatedate);
        }
    }

    bool initialized = false;

    public bool CheckTimer(TimerType type, string guid = "")
    {
        if (initialized == false)
        {
            return false;
        }

        var find = m_timers.Find(r => r.type == type && r.guid == guid);
        if (find == null)
        {
            // A type with no record counts as available.
            return true;
        }

        return TimerInfoManager.CheckReset(find.type, find.lastupdatedate);
    }

    public TimeSpan GetRemainTime(TimerType type, string guid)
    {
        if (initialized == false)
        {
            return TimeSpan.Zero;
        }

        var find = m_timers.Find(r => r.type == type && r.guid == guid);
        if (find == null)
        {
            return TimeSpan.Zero;
        }

        return TimerInfoManager.GetRemainTime(find.type, find.lastupdatedate);
    }
}
