/*
 * Holds a list of named colours, each tagged with a GUID string made when it is created, and looks
 * one up by that GUID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ColorData
{
    public string name = "New";
    public string guid = System.Guid.NewGuid().ToString();
    public Color color = new Color();
}

public class ColorDataManager : ScriptableObject
{
    public static ColorDataManager instance { get; set; }

    public List<ColorData> colors = new List<ColorData>();
    
    public ColorData GetColorDataByGuid(string guid)
    {
        // Returns the first match, or null if none matches.
        return colors.Find( (ColorData r) => {return r.guid == guid;});
    }

}
