/// <summary>
/// Packs a server UID, dungeon ID, stage ID and channel index into one long, each in its own
/// power-of-ten slot, and unpacks them by division and modulo; for example, server 2, dungeon 3,
/// stage 4, channel 5 gives 2000300040005.
/// </summary>
public class ChannelUID
{
	public const long serverPos = 1000000000000;
	public const long dungeonPos = 100000000;
	public const long stagePos = 10000;
	public static long MakeChannelUID(int serverUID, int dungeonid, int stageid, int channelIndex)
	{
		return serverUID * serverPos + dungeonid * dungeonPos + stageid * stagePos + channelIndex;
	}

	public static long MakeChannelUIDFromRegionID(int serverUID, int regionid, int channelIndex)
	{
		return serverUID * serverPos + regionid * stagePos + channelIndex;
	}

	public static int MakeRegionID(int dungeonid, int stageid)
	{
		int regionUID = GetAddressPart(MakeChannelUID(0, dungeonid, stageid, 0));
		return regionUID;
	}

	public static int GetServerUID(long channeluid)
	{
		return (int)(channeluid / serverPos);
	}

	public static int GetAddressPart(long channeluid)
	{
		// Drops the channel digits, then keeps the dungeon and stage slots: 2000300040005 gives
		// 200030004, then 30004, the value MakeRegionID(3, 4) returns.
		return (int)((channeluid / stagePos) % dungeonPos);
	}

	public static int GetChannelIndex(long channeluid)
	{
		return (int)(channeluid % stagePos);
	}

	public static int GetDungeonIDFromRegionID(int regionid)
	{
		return (int)((regionid / stagePos) % stagePos);
	}
}
