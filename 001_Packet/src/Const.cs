using Nettention.Proud;

/// <summary>
/// Constants shared by the packet senders.
/// </summary>
public static class Const
{
    /// <summary>Host id of the server a client sends its requests to.</summary>
    public static readonly HostID ServerID = HostID.HostID_Server;
}
