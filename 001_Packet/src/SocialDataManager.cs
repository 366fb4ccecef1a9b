/*
 * Stores emoticon and social action entries as serialized lists in an asset and finds them by id.
 * List.Find returns the first match or null, so when ids repeat, the earlier entry wins.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EmoticonData
{
    public bool defaultActive = false;
    public Sprite iconImage;
    public string name;

    public string animatorPath;

    [Tooltip("채팅창에 치환될 텍스트")] public string text;

    public VoiceType voiceType;

    public int id = 1;

}

[Serializable]
public class SocialActionData
{
    public bool defaultActive = false;
    public Sprite iconImage;
    public string name;

    public string actionTrigger;

    public int id = 1;

}

public class SocialDataManager : ScriptableObject
{
    /// <summary>
    /// Nothing in this class assigns instance, so it must be set before any code reads it.
    /// </summary>
    public static SocialDataManager instance{ get; set; }


    [SerializeField]
    public List<EmoticonData> emoticonDatas = new List<EmoticonData>();
    [SerializeField]
    public List<SocialActionData> socialActionDatas = new List<SocialActionData>();

    public EmoticonData GetEmoticonDataByID(int id)
    {
        return emoticonDatas.Find(r => r.id == id);
    }

    public SocialActionData GetSocialActionDataByID(int id)
    {
        return socialActionDatas.Find(r => r.id == id);
    }

}
