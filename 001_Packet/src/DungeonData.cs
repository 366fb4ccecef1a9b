/*
 * Serializable data for dungeons and raids, edited as plain public fields. A Dungeon gets a random
 * guid on construction, and its display name is a localization key built from that guid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Dungeon : ICloneable<Dungeon>
{
	public string guid = System.Guid.NewGuid().ToString();
    public string name = "empty";
    [TextAreaAttribute]
    public string description = string.Empty;
    public List<Price> prices = new List<Price>();
    public DungeonCategory category;
    public string id; 
    public int dungeonid;
    public List<ItemSimple> clearReward = new List<ItemSimple>();
    public string guiSceneName;
    public EnemyPatternGroup enemyPattern;
    public string enemyPatternPath;

    [DungeonGuidAttribute]
    public string prevDungeoGuid;

    public Dungeon()
    {
    }

	/// <summary>
	/// Gives the copy a new random guid and an empty id. It shares the same enemyPattern reference
	/// and deep-copies clearReward, and leaves description, prices, category, dungeonid and
	/// guiSceneName at their defaults.
	/// </summary>
	public Dungeon Clone()
	{
        Dungeon dungeon = new Dungeon();

        dungeon.guid = System.Guid.NewGuid().ToString();
        dungeon.id = string.Empty;
        dungeon.name = name;
        dungeon.enemyPattern = enemyPattern;
        dungeon.enemyPatternPath = enemyPatternPath;
        dungeon.prevDungeoGuid = prevDungeoGuid;
        dungeon.clearReward = clearReward.ConvertAll(r => r.Clone());

        return dungeon;
	}

    /// <summary>
    /// Built from guid rather than the name field, so renaming does not change the localized text.
    /// </summary>
    public string Name
    {
        get
        {
            return I2.Loc.ScriptLocalization.Get("Dungeon/Name/" + guid);
        }
    }
}

[Serializable]
public class RaidDungeonInfo
{
    public string guid = System.Guid.NewGuid().ToString();
    
    [DungeonGuidAttribute]
    public string dungeon_guid;
    public Sprite boss_image;
    public float probability = 0.05f;
}

[Serializable]
public class RaidInfo
{
    public string guid = System.Guid.NewGuid().ToString();
    public int enter_limit_per_day = 3;
    /// <summary>
    /// Evaluates to 7200.
    /// </summary>
    public int period = 2 * 60 * 60;
    public List<RaidDungeonInfo> dungeons = new List<RaidDungeonInfo>();
}
