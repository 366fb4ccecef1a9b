/*
 * Asset holding the character and NPC voice tables and picking a clip for an item guid and voice
 * type. Both path getters route through GetVoicePlayData and turn a failed lookup into an empty
 * string.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class VoiceManager : ScriptableObject
{
    public List<VoiceData> characterVoiceDatas = new List<VoiceData>();
    public List<VoiceData> npcVoiceDatas = new List<VoiceData>();

    public static VoiceManager instance { get; set; }

    public string GetCharacterVoicePath(string itemguid, VoiceType voiceType)
    {
        var voicePlayData = GetVoicePlayData(itemguid, voiceType);

        if (voicePlayData == null)
        {
            return string.Empty;
        }

        return voicePlayData.voicePath;
    }

    public string GetNPCVoicePath(string itemguid, VoiceType voiceType)
    {
        var voicePlayData = GetVoicePlayData(itemguid, voiceType, false);

        if (voicePlayData == null)
        {
            return string.Empty;
        }

        return voicePlayData.voicePath;
    }

    /// <summary>
    /// Searches the character list by default and the NPC list when character is false; the first
    /// VoiceData whose itemguid matches, and its first entry of the requested type, are used.
    /// </summary>
    public VoicePlayData GetVoicePlayData(string itemguid, VoiceType voiceType, bool character = true)
    {
        VoiceData voiceData = null;

        if (character)
        {
            voiceData = characterVoiceDatas.Find(r => r.itemguid == itemguid);
        }
        else
        {
            voiceData = npcVoiceDatas.Find(r => r.itemguid == itemguid);
        }

        if (voiceData == null)                                                                                  //Voice Not Found!
        {
            return null;
        }

        var voiceTypeData = voiceData.voiceTypeDatas.Find(r => r.voiceType == voiceType);

        if (voiceTypeData == null)                                                                              //Voice TypeData Not Found!
        {
            return null;
        }

        // Weighted pick: running totals of ratio are compared with a random value between 0 and 1,
        // and the first entry whose total reaches it wins. With ratios 0.5 and 0.5 and a draw of
        // 0.7, the first total of 0.5 is too small, so the second entry, with a total of 1.0, is
        // returned. Null entries add no weight.
        var random = Random.Range(0f, 1f);
        float ratio = 0;

        foreach (var item in voiceTypeData.voicePlayDatas)
        {
            if (item == null)
            {
                continue;
            }

            ratio += item.ratio;

            // Totals just under 1, such as three ratios of 0.33 summing to 0.99, are raised to 1
            // so that a draw near 1 still selects an entry.
            if(ratio >= 0.99 && ratio < 1)
            {
                ratio = 1;
            }

            if (ratio < random)
            {
                continue;
            }
            else
            {
                return item;
            }
        }

        // Reached when the list is empty or when all weights together stay below the draw.
        return null;
    }
}
