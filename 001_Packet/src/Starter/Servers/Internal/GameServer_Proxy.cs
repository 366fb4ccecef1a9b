/*
 * Routes every client-to-server RMI send through the AckWaiter. A request whose reply is still
 * pending is dropped with a warning and false, and with no waiter each send passes straight
 * through.
 */
using Nettention.Proud;
using UnityEngine;

namespace Starter.Servers.Internal
{
    public class GameServer_Proxy : GameServer_C2S.Proxy
    {
        private AckWaiter m_ackWaiter;

        public GameServer_Proxy(AckWaiter ackwaiter)
        {
            m_ackWaiter = ackwaiter;
        }

        public bool IsAckWaiting(RmiID sendID)
        {
            return m_ackWaiter != null && m_ackWaiter.IsWaitingAck(sendID);
        }

        public override bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string rmiName, RmiID rmiID)
        {
            if (m_ackWaiter != null && m_ackWaiter.IsWaitingAck(rmiID))
            {
                Debug.LogWarning("Packet canceled because of wating ack.");
                return false;
            }

            bool sent = base.RmiSend(remotes, rmiContext, msg, rmiName, rmiID);
            // Marked only after the send succeeded, so a failed send leaves the request free to
            // retry.
            if (sent && m_ackWaiter != null)
            {
                m_ackWaiter.SendRmi(rmiID);
            }

            return sent;
        }
    }
}
