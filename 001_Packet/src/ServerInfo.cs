/// <summary>
/// Shares a protocol version string and one port number per server kind through static fields that
/// remain assignable at runtime.
/// </summary>
public static class ServerInfo
{
	public static string		protocol_version			= "B706AB75-E487-5B2B-33F7-FFD4BAED0908";

	public static ushort		gameserver_port				= 10100;
	public static ushort		loginserver_port			= 10201;
	public static ushort		centerserver_port			= 10300;
	public static ushort		channelserver_port			= 11000;
    public static ushort		rankingserver_port			= 12000;
    public static ushort        messengerserver_port        = 12100;
    public static ushort        guildserver_port            = 12200;
}
