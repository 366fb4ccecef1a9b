/*
 * Holds a pet's guid and its level, which starts at 1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using UnityEngine;

[Serializable]
public class PetSaveData
{
    public string guid;
    public int level = 1;

    public PetSaveData()
    {
    }
}
