/*
 * Carries what entering a channel needs: dungeon address, recommended channel, guild or party
 * context and matched groups.
 */
using Packet;
using System.Collections.Generic;

public class EnterChannelInfo
{
	public DungeonAddress address;
	public long recommend_channeluid;

	public long guilduid;
	public bool guildStage;

	public bool partyDungeon;
	public int dungeonid;
	public int stageid;

	public List<MatchingGroupData> matchedGroups;

}
