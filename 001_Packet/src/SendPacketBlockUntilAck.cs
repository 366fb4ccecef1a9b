using System;
using Nettention.Proud;
using Starter.Servers;

/// <summary>
/// Blocks a screen's request until the game server's reply with the given id has arrived.
/// </summary>
public class SendPacketBlockUntilAck
{
    private RmiID m_ackID;
    private Action m_onAck;

    public bool IsWaiting { get; private set; }

    public void WaitAck(RmiID ackID, Action onAck)
    {
        StopWaiting();
        m_ackID = ackID;
        m_onAck = onAck;
        IsWaiting = true;
        GameServer.RmiInvoked[ackID] += new GameServer.RmiEventHandler.HandlerDelegate(OnAck);
    }

    public void StopWaiting()
    {
        if (IsWaiting)
            GameServer.RmiInvoked[m_ackID] -= new GameServer.RmiEventHandler.HandlerDelegate(OnAck);
        IsWaiting = false;
        m_onAck = null;
    }

    private void OnAck()
    {
        Action onAck = m_onAck;
        StopWaiting();
        if (onAck != null)
            onAck();
    }
}
