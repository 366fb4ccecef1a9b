/*
 * ScriptableObject asset that holds the list of PrefabInfo records, reachable through a static
 * instance property that this class never sets.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[System.Serializable]
public class PrefabManager : ScriptableObject
{
    public List<PrefabInfo> prefabInfos = new List<PrefabInfo>();

    public static PrefabManager instance { get; set; }
}
