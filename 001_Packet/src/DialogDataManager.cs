/*
 * Describes dialog data: a container asset whose dialog and guide lists are not serialized and so
 * start empty, and dialog assets that each hold an ordered speech list and a next-guide guid. A
 * speech's shown name and text come from I2 localization keyed by its guid, not from charName or
 * speechContent.
 */
using System.Collections.Generic;
using UnityEngine;

public class DialogDataManager : ScriptableObject
{
    // editor에서 실시간 수정하면 에러나서 serializer 제외 데이터 리셋
    [System.NonSerialized]
    public List<DialogObject> dialogs = new List<DialogObject>();
    [System.NonSerialized]
    public List<GuideObject> guides = new List<GuideObject>();

    private void OnEnable()
    {
    }
}

[System.Serializable]
public class SpeechInfo
{
    /// <summary>
    /// A new guid is made for each new entry and forms the keys "Dialog/Name/" and "Dialog/Speech/"
    /// plus this value.
    /// </summary>
    public string guid = System.Guid.NewGuid().ToString();
    public string id = string.Empty;
    public bool bRight;
    public string charName = "new Name";
    [System.NonSerialized]
    private Sprite _charImage;
    public string charImagePath;
    public Sprite charImage
    {
        get
        {
            if(string.IsNullOrEmpty(charImagePath))
            {
                return null;
            }
            // In the editor the sprite reloads on every access; in a player it is cached after the
            // first non-null load.
            if (_charImage == null || Application.isEditor)
            {
                _charImage = UnityUtil.LoadSprite(charImagePath);
            }
            return _charImage;
        }
    }

    public string CharName
    {
        get
        {
            return I2.Loc.ScriptLocalization.Get("Dialog/Name/" + guid);
        }
    }
    public string speechContent;
    public string speech
    {
        get
        {
            return I2.Loc.ScriptLocalization.Get("Dialog/Speech/" + guid);
        }
    }
    public string npcitemguid;
}

public class DialogObject : ScriptableObject
{
    public string guid = System.Guid.NewGuid().ToString();
    public string id = string.Empty;
    public string name = "new Dialog";
    public List<SpeechInfo> speechs = new List<SpeechInfo>();
    [GuideGuidAttribute]
    public string nextGuide;
}
