// Stand-in for the Nettention.Proud network library's client (stubs/, a small working replacement over TCP, not the library's code).
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
    /// <summary>
    /// Connects to a NetServer over TCP, offers the protocol version, and sends the attached
    /// proxies' calls. Everything that arrives (the join result, calls, the leave) waits in a
    /// queue until FrameMove hands it to the handlers and stubs on the caller's thread.
    /// </summary>
    public class NetClient : RmiHost
    {
        public delegate void JoinServerCompleteDelegate(ErrorInfo info, ByteArray replyFromServer);
        public delegate void LeaveServerDelegate(ErrorInfo errorInfo);
        public delegate void P2PMemberJoinDelegate(HostID memberHostID, HostID groupHostID, int memberCount, ByteArray customField);
        public delegate void P2PMemberLeaveDelegate(HostID memberHostID, HostID groupHostID, int memberCount);

        public JoinServerCompleteDelegate JoinServerCompleteHandler;
        public LeaveServerDelegate LeaveServerHandler;
        public P2PMemberJoinDelegate P2PMemberJoinHandler;
        public P2PMemberLeaveDelegate P2PMemberLeaveHandler;

        readonly ConcurrentQueue<Action> received = new ConcurrentQueue<Action>();
        readonly object gate = new object();
        TcpClient tcp;
        NetworkStream stream;
        volatile bool joined;
        HostID localHostID = HostID.HostID_None;

        public HostID LocalHostID { get { return localHostID; } }

        /// <summary>Starts joining; false when the address is missing or a connection is already up. The result comes to JoinServerCompleteHandler.</summary>
        public bool Connect(NetConnectionParam param)
        {
            if (param == null || string.IsNullOrEmpty(param.serverIP))
                return false;
            TcpClient client;
            lock (gate)
            {
                if (tcp != null)
                    return false;
                tcp = client = new TcpClient { NoDelay = true };
            }
            string host = param.serverIP;
            int port = param.serverPort;
            Guid version = param.protocolVersion.Value;
            var thread = new Thread(() => Run(client, host, port, version)) { IsBackground = true, Name = "NetClient " + host + ":" + port };
            thread.Start();
            return true;
        }

        void Run(TcpClient client, string host, int port, Guid version)
        {
            NetworkStream s;
            try
            {
                client.Connect(host, port);
                s = client.GetStream();
                lock (gate)
                {
                    if (tcp != client)
                        return;
                    stream = s;
                }
                var hello = new Message();
                hello.Write(version);
                WriteFrame(s, FrameHello, hello);
            }
            catch (Exception e)
            {
                if (Forget(client))
                    received.Enqueue(() => CallJoin(ErrorType.TCPConnectFailure, e.Message));
                return;
            }

            ErrorInfo leave = new ErrorInfo(ErrorType.DisconnectFromRemote, "The server closed the connection.");
            try
            {
                byte kind;
                byte[] body;
                if (!ReadFrame(s, out kind, out body) || kind != FrameWelcome)
                {
                    if (Forget(client))
                        received.Enqueue(() => CallJoin(ErrorType.Unexpected, "The server did not answer the join."));
                    return;
                }
                var welcome = new Message(body);
                int result, id;
                welcome.Read(out result);
                welcome.Read(out id);
                if ((ErrorType)result != ErrorType.Ok)
                {
                    if (Forget(client))
                        received.Enqueue(() => CallJoin((ErrorType)result, "The server refused the join."));
                    return;
                }
                localHostID = (HostID)id;
                joined = true;
                received.Enqueue(() => CallJoin(ErrorType.Ok, string.Empty));
                while (ReadFrame(s, out kind, out body))
                {
                    if (kind == FrameRmi)
                    {
                        byte[] payload = body;
                        received.Enqueue(() => Dispatch(HostID.HostID_Server, payload));
                    }
                }
            }
            catch (Exception e)
            {
                leave = new ErrorInfo(ErrorType.DisconnectFromRemote, e.Message);
            }
            if (Forget(client))
                received.Enqueue(() => { if (LeaveServerHandler != null) LeaveServerHandler(leave); });
        }

        void CallJoin(ErrorType result, string comment)
        {
            if (JoinServerCompleteHandler != null)
                JoinServerCompleteHandler(new ErrorInfo(result, comment), new ByteArray());
        }

        /// <summary>Drops the connection if it is still this one; false when Disconnect already did.</summary>
        bool Forget(TcpClient client)
        {
            lock (gate)
            {
                if (tcp != client)
                    return false;
                tcp = null;
                stream = null;
                joined = false;
            }
            client.Close();
            return true;
        }

        /// <summary>
        /// Closes the connection. The client's own disconnect raises no LeaveServerHandler: the game disconnects on purpose
        /// (a field on another channel server, the return to the title) and treats a leave as the server lost.
        /// </summary>
        public void Disconnect()
        {
            TcpClient client;
            lock (gate)
                client = tcp;
            if (client == null || !Forget(client))
                return;
            Action pending;
            while (received.TryDequeue(out pending)) { }
        }

        public bool HasServerConnection() { return joined; }

        /// <summary>Runs the join result, the received calls and the leave, in arrival order, on this thread.</summary>
        public void FrameMove()
        {
            Action next;
            while (received.TryDequeue(out next))
                next();
        }

        internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg)
        {
            NetworkStream s;
            lock (gate)
                s = joined ? stream : null;
            if (s == null)
                return false;
            try
            {
                WriteFrame(s, FrameRmi, msg);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
