using System;
using I2.Loc;
using Nettention.Proud;
using Starter.API.UI;
using Starter.Servers.Internal;
using UnityEngine;

namespace Starter.Servers
{
    /// <summary>
    /// Common part of the server connections: the NetClient, its ack table, and the error messages.
    /// </summary>
    public abstract class ServerBase : MonoBehaviour
    {
        protected NetClient netClient;
        protected AckWaiter m_ackWaiter;

        /// <summary>
        /// Set false by a connection that is usable only after its own login (ChannelServer).
        /// </summary>
        protected bool custom_connected = true;

        public Packet.ErrorCode LastErrorCode { get; protected set; }

        public bool HasConnection
        {
            get { return netClient != null && netClient.HasServerConnection() && custom_connected; }
        }

        public static string GetErrorMessage(Packet.ErrorCode err)
        {
            return ScriptLocalization.Get("ErrorCode/" + Enum.GetName(typeof(Packet.ErrorCode), err));
        }

        public static void ShowErrorMessage(Packet.ErrorCode err, string additionalMessage = null)
        {
            Debug.LogErrorFormat("ErrorCode : {0}", err);
            string message = GetErrorMessage(err);
            if (!string.IsNullOrEmpty(additionalMessage))
                message += "\n" + additionalMessage;
            MessageBox.ShowOK(ScriptLocalization.Get("Notice"), message);
        }

        protected void PacketExceptionHandler(Exception e)
        {
            Debug.LogException(e);
        }

        /// <summary>
        /// Hands the received messages to the attached stubs, once a frame on the main thread.
        /// </summary>
        protected virtual void Update()
        {
            if (netClient != null)
                netClient.FrameMove();
        }

        protected virtual void OnDestroy()
        {
            if (netClient != null)
                netClient.Disconnect();
            netClient = null;
        }
    }

    public abstract class ServerBase<T> : ServerBase where T : ServerBase<T>
    {
        protected static T ms_instance;

        public static T instance { get { return ms_instance; } }

        /// <summary>
        /// A server object placed in the scene is the instance; Connect clones the prefab only when
        /// there is none.
        /// </summary>
        protected virtual void Awake()
        {
            if (ms_instance == null)
                ms_instance = (T)this;
        }

        public static ErrorType LastConnectionError { get; protected set; }

        public static bool IsConnected
        {
            get { return ms_instance != null && ms_instance.HasConnection; }
        }

        public static void Disconnect()
        {
            if (ms_instance != null && ms_instance.netClient != null)
                ms_instance.netClient.Disconnect();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (ms_instance == this)
                ms_instance = null;
        }
    }
}
