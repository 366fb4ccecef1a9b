// Stand-in for the Nettention.Proud network library's basic types (stubs/, a small working replacement, not the library's code).
using System;

namespace Nettention.Proud
{
    /// <summary>Id of a peer: none, the server, or a client the server numbered from HostID_Last upward.</summary>
    public enum HostID
    {
        HostID_None = 0,
        HostID_Server = 1,
        HostID_Last = 2,
    }

    /// <summary>Id of a remote call; the generated Common classes give the values.</summary>
    public enum RmiID
    {
        RmiID_None = 0,
    }

    /// <summary>Result of a join or the reason of a leave. Both spellings of success are used by the callers.</summary>
    public enum ErrorType
    {
        Ok = 0,
        ErrorType_Ok = 0,
        Unexpected,
        ProtocolVersionMismatch,
        TCPConnectFailure,
        DisconnectFromRemote,
        DisconnectFromLocal,
    }

    public enum MessagePriority { MessagePriority_High, MessagePriority_Medium }

    public enum MessageReliability { MessageReliability_Reliable, MessageReliability_Unreliable }

    public enum EncryptMode { EncryptMode_None, EncryptMode_Secure }

    public enum CompressMode { CompressMode_None, CompressMode_Zip }

    public class ErrorInfo
    {
        public ErrorType errorType;
        public ErrorType detailType;
        public string comment = string.Empty;

        public ErrorInfo(ErrorType errorType, string comment)
        {
            this.errorType = errorType;
            this.detailType = errorType;
            this.comment = comment;
        }

        public override string ToString() { return errorType + ": " + comment; }
    }

    /// <summary>How a call is sent (given by the caller) or how it arrived (filled in by the stub).</summary>
    public class RmiContext
    {
        public static readonly RmiContext ReliableSend = new RmiContext(MessagePriority.MessagePriority_Medium, MessageReliability.MessageReliability_Reliable, EncryptMode.EncryptMode_None);
        public static readonly RmiContext SecureReliableSend = new RmiContext(MessagePriority.MessagePriority_Medium, MessageReliability.MessageReliability_Reliable, EncryptMode.EncryptMode_Secure);
        public static readonly RmiContext UnreliableSend = new RmiContext(MessagePriority.MessagePriority_Medium, MessageReliability.MessageReliability_Unreliable, EncryptMode.EncryptMode_None);

        public MessagePriority priority = MessagePriority.MessagePriority_Medium;
        public MessageReliability reliability = MessageReliability.MessageReliability_Reliable;
        public EncryptMode encryptMode = EncryptMode.EncryptMode_None;
        public CompressMode compressMode = CompressMode.CompressMode_None;
        public HostID sentFrom = HostID.HostID_None;
        public bool relayed;
        public object hostTag;

        public RmiContext() { }

        public RmiContext(MessagePriority priority, MessageReliability reliability, EncryptMode encryptMode)
        {
            this.priority = priority;
            this.reliability = reliability;
            this.encryptMode = encryptMode;
        }
    }

    /// <summary>A received call as handed to the stubs.</summary>
    public class ReceivedMessage
    {
        public HostID RemoteHostID;
        public bool IsRelayed;
        public EncryptMode EncryptMode;
        public CompressMode CompressMode;
        public Message ReadOnlyMessage;
    }

    public struct BeforeRmiSummary
    {
        public RmiID rmiID;
        public string rmiName;
        public HostID hostID;
        public object hostTag;
    }

    public struct AfterRmiSummary
    {
        public RmiID rmiID;
        public string rmiName;
        public HostID hostID;
        public object hostTag;
        public long elapsedTime;
    }

    public static class PreciseCurrentTime
    {
        static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();

        public static long GetTimeMs() { return clock.ElapsedMilliseconds; }
    }

    /// <summary>Growable array whose capacity can be reserved ahead.</summary>
    public class FastArray<T>
    {
        protected T[] items = new T[0];
        int count;

        public int Count
        {
            get { return count; }
            set { SetCapacity(value); if (value > count) Array.Clear(items, count, value - count); count = value; }
        }

        public T this[int index]
        {
            get { if ((uint)index >= (uint)count) throw new IndexOutOfRangeException(); return items[index]; }
            set { if ((uint)index >= (uint)count) throw new IndexOutOfRangeException(); items[index] = value; }
        }

        public void SetCapacity(int capacity)
        {
            if (capacity > items.Length)
                Array.Resize(ref items, Math.Max(capacity, items.Length * 2));
        }

        public void Add(T item)
        {
            SetCapacity(count + 1);
            items[count++] = item;
        }

        public void AddRange(T[] source, int offset, int length)
        {
            SetCapacity(count + length);
            Array.Copy(source, offset, items, count, length);
            count += length;
        }

        internal T[] Buffer { get { return items; } }
    }

    public class ByteArray : FastArray<byte> { }

    public class HostIDArray : FastArray<HostID> { }

    public struct Vector3 { public float x, y, z; }

    /// <summary>A host name or address with a port.</summary>
    public class NamedAddrPort
    {
        public string addr = string.Empty;
        public ushort port;
    }

    /// <summary>The protocol version a client offers and a server requires.</summary>
    public class ProtocolVersion
    {
        public Guid Value;

        public void Set(Guid value) { Value = value; }
    }

    public class NetConnectionParam
    {
        public string serverIP = string.Empty;
        public ushort serverPort;
        public ProtocolVersion protocolVersion = new ProtocolVersion();
        public bool enableAutoConnectionRecovery;
    }
}
