using System.Collections.Generic;
using Nettention.Proud;

namespace Starter.Servers.Internal
{
    /// <summary>
    /// Keeps a request from being sent again while its reply is still due. The table maps each
    /// request id to the id of the reply that releases it.
    /// </summary>
    public class AckWaiter
    {
        private Dictionary<RmiID, RmiID> m_ackPairs;
        private HashSet<RmiID> m_waitingAcks = new HashSet<RmiID>();

        public AckWaiter(Dictionary<RmiID, RmiID> ackPairs)
        {
            m_ackPairs = ackPairs;
        }

        public bool IsWaitingAck(RmiID sendID)
        {
            RmiID ackID;
            return m_ackPairs.TryGetValue(sendID, out ackID) && m_waitingAcks.Contains(ackID);
        }

        public void SendRmi(RmiID sendID)
        {
            RmiID ackID;
            if (m_ackPairs.TryGetValue(sendID, out ackID))
                m_waitingAcks.Add(ackID);
        }

        public void RecvRmi(RmiID recvID)
        {
            m_waitingAcks.Remove(recvID);
        }
    }
}
