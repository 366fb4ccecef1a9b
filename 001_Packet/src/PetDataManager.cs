/*
 * Holds the pet definitions as a ScriptableObject asset. When the asset is enabled, it makes sure
 * the list exists and gives a fresh GUID to any pet whose guid is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class PetInfo
{
    public GameObject prefab;
    public Sprite image;
    public string name;
    public string description;
    public bool use = true;
    public int maxLevel;
    public float criticalSpec;
    public int startingBuffID;
    /// <summary>
    /// Each new entry gets a fresh GUID here, and loaded entries that have an empty value are
    /// filled in by OnEnable.
    /// </summary>
    public string guid = Guid.NewGuid().ToString();

    public float speed = 0.2f;
    public float lifeTime = 10;
    public Controller_AI.Type aiType = Controller_AI.Type.HelpTarget;

    public float healthSpec = 1;
    public float strengthSpec = 1;
    public float attackInterval = 1;
}

/// <summary>
/// 펫 종류 마스터
/// </summary>
public class PetDataManager : ScriptableObject
{
    public static PetDataManager instance { get; set; }

    public List<PetInfo> pets;

    void OnEnable()
    {
        if (pets == null) {
            pets = new List<PetInfo>();
        }
        foreach (var i in pets) {
            if (string.IsNullOrEmpty(i.guid)) {
                i.guid = Guid.NewGuid().ToString();
            }
        }
    }
}
