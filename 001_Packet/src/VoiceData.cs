/*
 * Serializable voice tables: each VoiceData ties an item guid to per-VoiceType lists of clips, and
 * each clip entry carries a path and a ratio weight used for random selection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class VoicePlayData
{
    public string voicePath;
    public float range;
    public float ratio = 1;
}

[Serializable]
public class VoiceTypeData
{
    public VoiceType voiceType;
    public List<VoicePlayData> voicePlayDatas = new List<VoicePlayData>();
}

[Serializable]
public class VoiceData
{
    public string itemguid;
    public string itemname;
    public string guid = System.Guid.NewGuid().ToString();
    public List<VoiceTypeData> voiceTypeDatas = new List<VoiceTypeData>();
}
