/*
 * ScriptableObject asset that holds the list of PlayCountInfo entries; this class never assigns
 * the static instance slot itself.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[System.Serializable]
public class PlayCountInfoManager : ScriptableObject
{
    public static PlayCountInfoManager instance;

    public List<PlayCountInfo> infos = new List<PlayCountInfo>();
}
