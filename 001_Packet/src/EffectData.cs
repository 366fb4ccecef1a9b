/*
 * Declares an empty serializable effect entry and an asset type holding a private list of them.
 */
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class EffectData
{
}

public class EffectDataManager : ScriptableObject
{
    List<EffectData> effectDatas = new List<EffectData>();
}
