/*
 * Groups one channel's dedicated server, channel group and client host IDs.
 */
using Sirenix.OdinInspector;
using UnityEngine;
using Nettention.Proud;

namespace Packet
{
    public class ChannelHostID
    {
        public HostID dedicateServer;
        public HostID channelGroupID;
        /// <summary>
        /// Starts as an empty array rather than null, so loops over clients run zero times when no
        /// client is set.
        /// </summary>
        public HostID[] clients = new HostID[0];
    }
}
