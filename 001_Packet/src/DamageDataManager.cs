/*
 * A ScriptableObject asset that holds every DamageData and answers lookups by ID, requests for a
 * new ID and searches by prefab path; the ID dictionary is built lazily on first lookup and is not
 * serialized.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class DamageDataManager : ScriptableObject
{
    public List<DamageData> damageDatas = new List<DamageData>();
    [NonSerialized]
    private Dictionary<int, DamageData> damageDataByID;

    public static DamageDataManager instance { get; set; }

    /// <summary>
    /// Dictionary.Add throws on a repeated damageID, so IDs must be unique. Edits to damageDatas
    /// are not seen by lookups until this runs again.
    /// </summary>
    public void InitLookUp()
    {
        damageDataByID = new Dictionary<int, DamageData>();
        damageDatas.ForEach(r => {
            damageDataByID.Add(r.damageID, r);
        });
    }

    public DamageData GetDamageDataByID(int id)
    {
        if(damageDataByID == null)
        {
            InitLookUp();
        }

        DamageData result;
        damageDataByID.TryGetValue(id, out result);
        return result;
    }

    /// <summary>
    /// One above the largest ID, so 1 for an empty list; gaps are not reused.
    /// </summary>
    public int GetNewID()
    {
        int maxID = 0;
        damageDatas.ForEach((r) =>
        {
            if (r.damageID > maxID)
            {
                maxID = r.damageID;
            }
        });

        return maxID + 1;
    }

    /// <summary>
    /// The first matching entry wins, and 0 means no entry has this path.
    /// </summary>
    public int GetDamageIDByPrefabPath(string path)
    {
        DamageData damageData = damageDatas.Find((r) => {
            return r.originalPrefabPath == path;
        });

        if(damageData == null)
        {
            return 0;
        }

        return damageData.damageID;
    }
}
