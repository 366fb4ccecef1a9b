/*
 * Holds an ordered list of tutorial steps under a string type; Clone makes a new set with a fresh
 * guid and clones each step through GuideInfo.Clone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GuideInfoSet : ICloneable<GuideInfoSet>
{
    public enum GuideType
    {
        None = 0,
        Custom,
        Speech,
        UseItem,
        Manufacture,
        ReturnTown,
    }

    public string guid = Guid.NewGuid().ToString();
    public string type;

    public List<GuideInfo> infos = new List<GuideInfo>();

    public GuideInfoSet Clone()
    {
        GuideInfoSet newInfo = new GuideInfoSet();
        newInfo.type = this.type;
        newInfo.infos = this.infos.ConvertAll(delegate (GuideInfo r){ return r.Clone(); });

        return newInfo;
    }
}
