/*
 * Plain data describing matchmaking users and the groups they form.
 */
using Nettention.Proud;
using System.Collections.Generic;

public class MatchingUserData
{
    public HostID hostID;
    public HostID serverHostID;
    public long groupuid;
    public string nickname;
}

public class MatchingGroupData
{
    public long leaderGroupuid;
    public int dungeonid;
    public int stageid;
    public List<MatchingUserData> members = new List<MatchingUserData>();

    public long GetMatchingKey()
    {
        // Packs dungeon into the high 32 bits and stage into the low 32: dungeon 3, stage 7 gives
        // 12884901895.
        return (long)dungeonid << 32 | (long)stageid;
    }
}
