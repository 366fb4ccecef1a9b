// Stand-in for the Nettention.Proud network library's RMI proxy/stub bases and their host (stubs/, a small working replacement, not the library's code).
using System;
using System.Collections.Generic;
using System.IO;

namespace Nettention.Proud
{
    /// <summary>Sending half of a generated PIDL pair: the generated methods write a Message and hand it to RmiSend.</summary>
    public abstract class RmiProxy
    {
        RmiHost host;

        /// <summary>The client or server this proxy is attached to; a detached proxy sends nothing.</summary>
        public RmiHost core { get { return host ?? RmiHost.Detached; } internal set { host = value; } }

        public virtual bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string rmiName, RmiID rmiID)
        {
            return core.Send(remotes, rmiContext, msg);
        }

        public abstract RmiID[] GetRmiIDList();
    }

    /// <summary>Receiving half of a generated PIDL pair: reads the call id and the arguments and calls the handler.</summary>
    public abstract class RmiStub
    {
        RmiHost host;

        public delegate void BeforeRmiInvocationDelegate(BeforeRmiSummary summary);
        public delegate void AfterRmiInvocationDelegate(AfterRmiSummary summary);

        public bool enableNotifyCallFromStub;
        public bool enableStubProfiling;

        public RmiHost core { get { return host ?? RmiHost.Detached; } internal set { host = value; } }

        /// <summary>Returns false, with the read offset unchanged, when the call is not this stub's.</summary>
        public abstract bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag);

        public virtual RmiID[] GetRmiIDList { get { return new RmiID[0]; } }

        public virtual void NotifyCallFromStub(RmiID rmiID, string rmiName, string paramString)
        {
            Console.WriteLine("RMI {0} ({1}) {2}", rmiName, (int)rmiID, paramString);
        }

        public void ShowUnknownHostIDWarning(HostID remote)
        {
            Console.Error.WriteLine("Warning: a call came from an unknown host {0}.", remote);
        }
    }

    /// <summary>
    /// What NetClient and NetServer share: the attached proxies and stubs, the framing of messages
    /// on a stream, and handing a received call to the stubs in attach order.
    /// </summary>
    public abstract class RmiHost
    {
        internal const byte FrameHello = 1, FrameWelcome = 2, FrameRmi = 3;
        const int MaxFrameLength = 64 * 1024 * 1024;

        internal static readonly RmiHost Detached = new DetachedHost();

        readonly List<RmiStub> stubs = new List<RmiStub>();
        bool allowExceptionEvent;

        public delegate void ExceptionDelegate(Exception e);

        /// <summary>Gets a handler's exception instead of the caller when AllowExceptionEvent(true) was called.</summary>
        public ExceptionDelegate ExceptionHandler;

        public void AttachProxy(RmiProxy proxy) { proxy.core = this; }

        public void AttachStub(RmiStub stub)
        {
            stub.core = this;
            lock (stubs)
            {
                if (!stubs.Contains(stub))
                    stubs.Add(stub);
            }
        }

        public void AllowExceptionEvent(bool allow) { allowExceptionEvent = allow; }

        public bool IsSimplePacketMode() { return false; }

        /// <summary>A call whose arguments did not use up the message was read with other types than it was written with.</summary>
        public void PostCheckReadMessage(Message msg, string rmiName)
        {
            if (msg.ReadOffset != msg.Length)
                throw new InvalidDataException(string.Format("{0}: {1} of {2} bytes were read.", rmiName, msg.ReadOffset, msg.Length));
        }

        public void ShowNotImplementedRmiWarning(string rmiName)
        {
            Console.Error.WriteLine("Warning: no handler is set for {0}.", rmiName);
        }

        internal abstract bool Send(HostID[] remotes, RmiContext rmiContext, Message msg);

        /// <summary>Hands one received call to the first stub that knows its id.</summary>
        protected void Dispatch(HostID from, byte[] payload)
        {
            var received = new ReceivedMessage { RemoteHostID = from, ReadOnlyMessage = new Message(payload) };
            RmiStub[] current;
            lock (stubs)
                current = stubs.ToArray();
            try
            {
                foreach (RmiStub stub in current)
                {
                    received.ReadOnlyMessage.ReadOffset = 0;
                    if (stub.ProcessReceivedMessage(received, null))
                        return;
                }
                RmiID id;
                received.ReadOnlyMessage.ReadOffset = 0;
                received.ReadOnlyMessage.Read(out id);
                Console.Error.WriteLine("Warning: no stub takes call {0} from {1}.", (int)id, from);
            }
            catch (Exception e)
            {
                if (!allowExceptionEvent || ExceptionHandler == null)
                    throw;
                ExceptionHandler(e);
            }
        }

        internal static void WriteFrame(Stream stream, byte kind, Message body)
        {
            int length = body == null ? 0 : body.Length;
            var frame = new byte[5 + length];
            BitConverter.GetBytes(length + 1).CopyTo(frame, 0);
            frame[4] = kind;
            if (length > 0)
                Array.Copy(body.Data.Buffer, 0, frame, 5, length);
            lock (stream)
                stream.Write(frame, 0, frame.Length);
        }

        /// <summary>Reads one frame; false at the end of the stream.</summary>
        internal static bool ReadFrame(Stream stream, out byte kind, out byte[] body)
        {
            kind = 0;
            body = null;
            var header = new byte[4];
            if (!ReadExactly(stream, header))
                return false;
            int length = BitConverter.ToInt32(header, 0);
            if (length < 1 || length > MaxFrameLength)
                throw new InvalidDataException("Bad frame length " + length);
            var frame = new byte[length];
            if (!ReadExactly(stream, frame))
                return false;
            kind = frame[0];
            body = new byte[length - 1];
            Array.Copy(frame, 1, body, 0, body.Length);
            return true;
        }

        static bool ReadExactly(Stream stream, byte[] buffer)
        {
            int done = 0;
            while (done < buffer.Length)
            {
                int n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0)
                    return false;
                done += n;
            }
            return true;
        }

        sealed class DetachedHost : RmiHost
        {
            internal override bool Send(HostID[] remotes, RmiContext rmiContext, Message msg) { return false; }
        }
    }
}
