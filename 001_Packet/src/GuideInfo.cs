/*
 * Describes one tutorial step: how to find its target object (a scene path, optionally below an
 * object saved by an earlier step), what kind of interaction the step waits for, which item,
 * character or unit it refers to, and the size and offset of the highlight. Clone copies only the
 * path, type, item and character guids, speech and wait time, and the copy gets a new guid.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Sirenix.OdinInspector;

[System.Serializable]
public class GuideInfo : ICloneable<GuideInfo>
{
    public enum Type
    {
        None = 0,
        Button = 1,
        ItemUse = 2,
        Manufacture = 3,
        SelectCharacter = 4,
        SelectCharacterInGroup = 5,
        WaitDeactive = 6,
        GuideObject = 7,
        Unit = 8,
        SetRelativeBy_GUIData_Item_SlotInfo = 9,
        ClearRelative = 10
    }

    public string guid = Guid.NewGuid().ToString();

    public string path;
    public string relativePath;
    public string rootObjectGuid;
    public string nickname;
    /// <summary>
    /// The localized text is keyed by guid, so a clone, which receives a new guid, looks up a
    /// different key than its source.
    /// </summary>
    public string description { get { return I2.Loc.ScriptLocalization.Get("Guide/Speech/" + guid); } }

    public Type type;
    public float waitForActiveTime;

    [ItemGuid]
    public string itemGuid;

    [CharacterGuid]
    public string characterGuid;
    public string unitGuid;

    public Vector2 offset;
    [SerializeField]
    public Vector2 size;
    [SerializeField]
    string speech;

    /// <summary>
    /// Not serialized; Guide_UI.SetTargetObject fills it while a guide runs.
    /// </summary>
    [NonSerialized]
    public GameObject targetObject;


    public GuideInfo Clone()
    {
        return new GuideInfo()
        {
            path = path,
            type = type,
            itemGuid = itemGuid,
            characterGuid = characterGuid,
            speech = speech,
            waitForActiveTime = waitForActiveTime
        };
    }
}
