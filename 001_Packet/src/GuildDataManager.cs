/*
 * Keeps guild configuration in a Unity ScriptableObject: GuildInfo entries with a creation cost,
 * attendance rewards and a per-level table of needed experience, member cap and deposit limit.
 * Lookups read only the first GuildInfo. OnEnable gives an entry a new GUID when its guid is empty
 * or null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GuildLevelUpInfo
{
	public int needExperience;
	public int maxNumberOfMembers;
	public int depositMaximumMoney;

	public List<Price> prices = new List<Price>();
}

[Serializable]
public class GuildInfo
{
	public string guid = System.Guid.NewGuid().ToString();
	public Price createGuildCost;

	public List<GuildLevelUpInfo> levelUpInfos = new List<GuildLevelUpInfo>();

	public int attendaceRewardExp;
	public int attendaceRewardPoint;

    [ItemGuid]
    public string increasedExpWithItem;
}

public class GuildDataManager : ScriptableObject
{
    public static GuildDataManager instance
    {
        get; set;
    }

	public List<GuildInfo> guildInfos = new List<GuildInfo>();

	public GuildInfo guildInfo ()
	{
		// Indexes guildInfos[0] directly, so the list must hold at least one entry; an empty list
		// throws instead of returning null.
		GuildInfo guildInfo = guildInfos [0];
		if (guildInfo == null)
			return null;

		return guildInfo;
	}

	// 다음 레벨업 정보

	public GuildLevelUpInfo GeNextLevelUpInfo (int guildLevel_)
	{
		GuildInfo guildInfo = guildInfos [0];
		if (guildInfo == null) 
			return null;

		// Uses the level itself as the index, one past GetLevelUpInfo's level-1; with 5 entries,
		// level 4 reads index 4 and level 5 returns null.
		if (guildInfo.levelUpInfos.Count <= guildLevel_)
			return null;
		
		return guildInfos [0].levelUpInfos [guildLevel_];
	}

	// 현재 레벨업 정보

	public GuildLevelUpInfo GetLevelUpInfo (int guildLevel_)
	{
        // Levels start at 1, so 0 or below has no entry.
        if (guildLevel_ <= 0)
        {
            return null;
        }

		GuildInfo guildInfo = guildInfos [0];
		if (guildInfo == null) 
			return null;

		if (guildInfo.levelUpInfos.Count <= guildLevel_ -1)
			return null;
		
		return guildInfos [0].levelUpInfos [guildLevel_-1];
	}

	/// <summary>
	/// Adds needExperience for levels 1 through guildLevel_ and skips levels past the table; with
	/// needs 100, 200, 300, level 2 gives 300 and level 5 gives 600.
	/// </summary>
	public double GetExpSum(int guildLevel_)
	{
		double expSum = 0.0;
		for (int i = 1; i <= guildLevel_; i++) 
		{
			GuildLevelUpInfo info = GetLevelUpInfo (i);
			if (info == null)
				continue;
			expSum += info.needExperience;
		}
		return expSum;
	}

	void OnEnable ()
	{
		foreach (GuildInfo info in guildInfos) 
		{
			if (info.guid == "" || info.guid == null)
				info.guid = System.Guid.NewGuid ().ToString ();
		}
	}
}
