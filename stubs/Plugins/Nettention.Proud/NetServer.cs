// Stand-in for the Nettention.Proud network library's server (stubs/, a small working replacement over TCP, not the library's code).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
    public class StartServerParameter
    {
        /// <summary>Port to listen on; 0 takes a free one (see NetServer.Port).</summary>
        public ushort tcpPort;
        public string localAddress = "127.0.0.1";
        public ProtocolVersion protocolVersion = new ProtocolVersion();
    }

    public class NetClientInfo
    {
        public HostID hostID;
    }

    /// <summary>
    /// Listens for NetClients, refuses those whose protocol version differs, numbers the others,
    /// and runs the join and leave handlers and the attached stubs on one dispatch thread of its own.
    /// </summary>
    public class NetServer : RmiHost
    {
        public delegate void ClientJoinDelegate(NetClientInfo clientInfo);
        public delegate void ClientLeaveDelegate(NetClientInfo clientInfo, ErrorInfo errorInfo);

        public ClientJoinDelegate ClientJoinHandler;
        public ClientLeaveDelegate ClientLeaveHandler;

        class Peer
        {
            public NetClientInfo info;
            public TcpClient tcp;
            public NetworkStream stream;
        }

        readonly Dictionary<HostID, Peer> peers = new Dictionary<HostID, Peer>();
        BlockingCollection<Action> work;
        TcpListener listener;
        Guid protocolVersion;
        int lastHostID = (int)HostID.HostID_Last;

        public ushort Port { get; private set; }

        public void Start(StartServerParameter param)
        {
            if (listener != null)
                throw new InvalidOperationException("The server is already started.");
            protocolVersion = param.protocolVersion.Value;
            listener = new TcpListener(IPAddress.Parse(param.localAddress), param.tcpPort);
            listener.Start();
            Port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            work = new BlockingCollection<Action>();
            BlockingCollection<Action> queue = work;
            TcpListener l = listener;
            new Thread(() => Run(queue)) { IsBackground = true, Name = "NetServer dispatch" }.Start();
            new Thread(() => Accept(l, queue)) { IsBackground = true, Name = "NetServer accept" }.Start();
        }

        public void Stop()
        {
            if (listener == null)
                return;
            listener.Stop();
            listener = null;
            foreach (HostID id in GetClientHostIDs())
                CloseConnection(id);
            work.CompleteAdding();
        }

        /// <summary>Runs the handlers one by one; a handler's exception is reported and the server goes on.</summary>
        static void Run(BlockingCollection<Action> queue)
        {
            foreach (Action action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Console.Error.WriteLine("NetServer handler failed: {0}", e); }
            }
        }

        void Accept(TcpListener l, BlockingCollection<Action> queue)
        {
            try
            {
                while (true)
                {
                    TcpClient tcp = l.AcceptTcpClient();
                    tcp.NoDelay = true;
                    new Thread(() => Serve(tcp, queue)) { IsBackground = true, Name = "NetServer peer" }.Start();
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        void Serve(TcpClient tcp, BlockingCollection<Action> queue)
        {
            var peer = new Peer { tcp = tcp, stream = tcp.GetStream(), info = new NetClientInfo() };
            var leave = new ErrorInfo(ErrorType.DisconnectFromRemote, "The client closed the connection.");
            try
            {
                byte kind;
                byte[] body;
                if (!ReadFrame(peer.stream, out kind, out body) || kind != FrameHello)
                {
                    tcp.Close();
                    return;
                }
                Guid offered;
                new Message(body).Read(out offered);
                var welcome = new Message();
                if (offered != protocolVersion)
                {
                    welcome.Write((int)ErrorType.ProtocolVersionMismatch);
                    welcome.Write((int)HostID.HostID_None);
                    WriteFrame(peer.stream, FrameWelcome, welcome);
                    tcp.Close();
                    return;
                }
                peer.info.hostID = (HostID)Interlocked.Increment(ref lastHostID);
                lock (peers)
                    peers[peer.info.hostID] = peer;
                welcome.Write((int)ErrorType.Ok);
                welcome.Write((int)peer.info.hostID);
                WriteFrame(peer.stream, FrameWelcome, welcome);
                Post(queue, () => { if (ClientJoinHandler != null) ClientJoinHandler(peer.info); });
                while (ReadFrame(peer.stream, out kind, out body))
                {
                    if (kind == FrameRmi)
                    {
                        byte[] payload = body;
                        Post(queue, () => Dispatch(peer.info.hostID, payload));
                    }
                }
            }
            catch (Exception e)
            {
                leave = new ErrorInfo(ErrorType.DisconnectFromRemote, e.Message);
            }
            bool known;
            lock (peers)
                known = peers.Remove(peer.info.hostID);
            tcp.Close();
            if (known)
                Post(queue, () => { if (ClientLeaveHandler != null) ClientLeaveHandler(peer.info, leave); });
        }

        static void Post(BlockingCollection<Action> queue, Action action)
        {
            try { queue.Add(action); }
            catch (InvalidOperationException) { /* stopped */ }
        }

        public HostID[] GetClientHostIDs()
        {
            lock (peers)
                return new List<HostID>(peers.Keys).ToArray();
        }

        /// <summary>Disconnects a client; its leave handler still runs.</summary>
        public bool CloseConnection(HostID client)
        {
            Peer peer;
            lock (peers)
                if (!peers.TryGetValue(client, out peer))
                    return false;
            peer.tcp.Client.Shutdown(SocketShutdown.Both);
            return true;
        }

        internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg)
        {
            bool all = true;
            foreach (HostID remote in remotes)
            {
                Peer peer;
                lock (peers)
                    peers.TryGetValue(remote, out peer);
                try
                {
                    if (peer == null)
                        all = false;
                    else
                        WriteFrame(peer.stream, FrameRmi, msg);
                }
                catch (Exception)
                {
                    all = false;
                }
            }
            return all;
        }
    }
}
