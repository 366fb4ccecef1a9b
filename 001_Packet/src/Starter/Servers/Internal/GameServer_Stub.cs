using Nettention.Proud;

namespace Starter.Servers.Internal
{
    public class GameServer_Stub : GameServer_S2C.Stub
    {
        private AckWaiter m_ackWaiter;

        public GameServer_Stub(AckWaiter ackWaiter)
        {
            m_ackWaiter = ackWaiter;
        }

        /// <summary>
        /// After the handler ran, releases the request waiting for this reply and fires the
        /// no-argument listeners of its id (SendPacketBlockUntilAck waits on those).
        /// </summary>
        public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
        {
            Message message = pa.ReadOnlyMessage;
            int readOffset = message.ReadOffset;
            bool result = base.ProcessReceivedMessage(pa, hostTag);

            RmiID rmiID = default(RmiID);
            message.ReadOffset = readOffset;
            message.Read(out rmiID);

            if (m_ackWaiter != null)
            {
                m_ackWaiter.RecvRmi(rmiID);
            }

            if (result)
            {
                GameServer.SendAckEvent(rmiID);
            }

            return result;
        }
    }
}
