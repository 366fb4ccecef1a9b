/*
 * Describes one server endpoint: type, name, address, port, host IDs and connection counts.
 */
using System;

[Serializable]
public class ServerData
{
    public ServerType serverType;

    public string name;
    public string ip;
    public ushort port;
    public Nettention.Proud.HostID groupID;
    public Nettention.Proud.HostID hostID;
    public int limitConnection;
    public int currentConnection;
}
