using System;
using System.Collections.Generic;

/// <summary>
/// What the automatic play is doing: hunting, a quest, or gathering materials to make an item.
/// </summary>
[Serializable]
public class AutoPlayData
{
    public AutoPlayType type;
    public string questguid;
    public long itemuid;
    public string makeItemguid;
    public int makeCount;
    public string collectItemguid;
    public int collectCount;
    public DungeonAddress address;
    public List<string> traceCharacterGuids = new List<string>();

    public AutoPlayData Clone()
    {
        var clone = (AutoPlayData)MemberwiseClone();
        clone.traceCharacterGuids = traceCharacterGuids != null ? new List<string>(traceCharacterGuids) : null;
        return clone;
    }
}
