/*
 * ScriptableObject that holds reward setup: for each event action type, a list of reward item sets
 * keyed by group level. It is reached through a static instance that must be assigned before use.
 */
using Sirenix.OdinInspector;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EventRewardData
{
    public int groupLevel;
    public List<ItemSimple> rewards;


    /// <summary>
    /// Gets a new random GUID string when the object is constructed; Odin's ReadOnly shows it in
    /// the inspector without allowing edits.
    /// </summary>
    [ReadOnly]
    public string guid = System.Guid.NewGuid().ToString();
}

[Serializable]
public class EventActionTypeData
{
    public EventActionType eventActionType;
    public List<EventRewardData> eventRewardDatas;


    [ReadOnly]
    public string guid = System.Guid.NewGuid().ToString();
}

[Serializable]
public class EventRewardManager : ScriptableObject
{    
    public List<EventActionTypeData> eventActionTypeDatas = new List<EventActionTypeData>();

    public static EventRewardManager instance { get; set; }

}
