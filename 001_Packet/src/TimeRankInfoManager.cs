/*
 * Holds time-rank entries in a Unity asset reached through a static instance; Get looks an entry
 * up by id.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class TimeRankInfo
{
    /// <summary>
    /// Name and Desc come from localization keys built on the guid, not from the name and
    /// description fields.
    /// </summary>
    public string Name
    {
        get
        {
            return I2.Loc.ScriptLocalization.Get("TimeRank/Name/" + guid);
        }
    }

    public string Desc
    {
        get
        {
            return I2.Loc.ScriptLocalization.Get("TimeRank/Desc/" + guid);
        }
    }

    public int id;
    [DungeonGuid]
    public string dungeonGuid;
    [CharacterGuid]
    public string bossGuid;

    public int maxLevel = 100;
    public string name = "empty";

    public int maxEnterCount = 10;

    /// <summary>
    /// Five minutes, in seconds.
    /// </summary>
    public int chargeTime_Sec = 5 * 60;
    public List<float> levelExp = new List<float>();

    [TextArea]
    public string description = string.Empty;

    public string guid = Guid.NewGuid().ToString();
}

[Serializable]
public class TimeRankInfoManager : ScriptableObject
{
    public static TimeRankInfoManager instance { get; set; }

    public List<TimeRankInfo> timeRanks = new List<TimeRankInfo>();

    /// <summary>
    /// Returns the first entry with that id, or null when no instance is set or no entry matches.
    /// </summary>
    public static TimeRankInfo Get(int id)
    {
        if (instance == null)
        {
            return null;
        }

        return instance.timeRanks.Find((TimeRankInfo r) => r.id == id);
    }

    public void OnEnable()
    {
        // Makes sure the list is non-null before any Get call searches it.
        if (timeRanks == null)
        {
            timeRanks = new List<TimeRankInfo>();
        }
    }
}
