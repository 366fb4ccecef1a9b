/*
 * Passes each login server message to the generated stub first. It then rewinds to where reading
 * began, reads the RmiID again and reports it to the AckWaiter. That releases any request that was
 * waiting on this reply.
 */
using Nettention.Proud;

namespace Starter.Servers.Internal
{
    public class LoginServer_Stub : LoginServer_L2C.Stub
    {
        private AckWaiter m_ackWaiter;

        public LoginServer_Stub(AckWaiter ackWaiter)
        {
            m_ackWaiter = ackWaiter;
        }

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

            return result;
        }
    }
}
