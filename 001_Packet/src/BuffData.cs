/*
 * Holds the buff table. Each BuffData row gives a buff's timing, start effect, events and
 * connected items. BuffDataManager is a ScriptableObject whose static instance is set when the
 * data tables load, and it finds a row by its id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One buff of the buff table: its timing, start effect, events and the items it comes with.
/// </summary>
[Serializable]
public class BuffData
{
    public int buffID;
    public string name;
    public string desc;
    public EBuffType buffType;
    public string originalPrefabPath;
    public string childPrefabName;
    public float time;
    public string startEffectPath;
    public string startEffectName;
    public EStartEffectType startEffectType;
    public Vector3 startEffectOffset;
    public Vector3 startEffectScale = Vector3.one;
    public bool duplicate;
    public string iconImagePath;
    public bool groupbuff;
    public bool applyByForce;
    public bool activeWhenItemEquipped;
    public string equipSlotType;
    public List<BuffEvent> buffEvents = new List<BuffEvent>();
    public List<string> connectedItems = new List<string>();

    /// <summary>
    /// The text comes from localization under the key "Buff/Name/" plus the id, so buff 12 reads
    /// "Buff/Name/12". Description works the same way with "Buff/Desc/".
    /// </summary>
    public string Name { get { return I2.Loc.ScriptLocalization.Get("Buff/Name/" + buffID); } }

    public string Description { get { return I2.Loc.ScriptLocalization.Get("Buff/Desc/" + buffID); } }

    /// <summary>
    /// The sprite is loaded again on each read, because nothing here keeps it.
    /// </summary>
    public Sprite iconImage { get { return UnityUtil.LoadSprite(iconImagePath); } }
}

[Serializable]
public class BuffDataManager : ScriptableObject
{
    public static BuffDataManager instance { get; set; }

    public List<BuffData> buffDatas = new List<BuffData>();

    public BuffData GetBuffByID(int buffID)
    {
        // This is a linear search that returns the first row with that id, or null when there is
        // none.
        return buffDatas.Find(r => r.buffID == buffID);
    }
}
