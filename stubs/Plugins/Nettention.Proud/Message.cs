// Stand-in for the Nettention.Proud network library's Message and Marshaler (stubs/, a small working replacement, not the library's code).
using System;
using System.Text;

namespace Nettention.Proud
{
    /// <summary>
    /// A growable byte buffer that calls are written into and read back from, little-endian,
    /// strings as a byte count and UTF-8 bytes. A read past the end returns false and moves nothing.
    /// </summary>
    public class Message
    {
        readonly ByteArray data = new ByteArray();
        int readOffset;

        public bool SimplePacketMode;

        public Message() { }

        public Message(byte[] bytes) { data.AddRange(bytes, 0, bytes.Length); }

        public ByteArray Data { get { return data; } }

        public int Length
        {
            get { return data.Count; }
            set { data.Count = value; if (readOffset > value) readOffset = value; }
        }

        public int ReadOffset
        {
            get { return readOffset; }
            set
            {
                if (value < 0 || value > data.Count)
                    throw new ArgumentOutOfRangeException("value");
                readOffset = value;
            }
        }

        void WriteBytes(byte[] bytes) { data.AddRange(bytes, 0, bytes.Length); }

        bool ReadBytes(int size, out int at)
        {
            at = readOffset;
            if (size < 0 || data.Count - readOffset < size)
                return false;
            readOffset += size;
            return true;
        }

        public void Write(bool value) { data.Add(value ? (byte)1 : (byte)0); }
        public void Write(byte value) { data.Add(value); }
        public void Write(sbyte value) { data.Add((byte)value); }
        public void Write(short value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(ushort value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(int value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(uint value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(long value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(ulong value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(float value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(double value) { WriteBytes(BitConverter.GetBytes(value)); }
        public void Write(RmiID value) { Write((int)value); }
        public void Write(HostID value) { Write((int)value); }
        public void Write(Guid value) { WriteBytes(value.ToByteArray()); }

        public void Write(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            Write(bytes.Length);
            WriteBytes(bytes);
        }

        public void Write(ByteArray value)
        {
            int count = value == null ? 0 : value.Count;
            Write(count);
            if (count > 0)
                data.AddRange(value.Buffer, 0, count);
        }

        public bool Read(out bool value) { int at; bool ok = ReadBytes(1, out at); value = ok && data.Buffer[at] != 0; return ok; }
        public bool Read(out byte value) { int at; bool ok = ReadBytes(1, out at); value = ok ? data.Buffer[at] : (byte)0; return ok; }
        public bool Read(out sbyte value) { int at; bool ok = ReadBytes(1, out at); value = ok ? (sbyte)data.Buffer[at] : (sbyte)0; return ok; }
        public bool Read(out short value) { int at; bool ok = ReadBytes(2, out at); value = ok ? BitConverter.ToInt16(data.Buffer, at) : (short)0; return ok; }
        public bool Read(out ushort value) { int at; bool ok = ReadBytes(2, out at); value = ok ? BitConverter.ToUInt16(data.Buffer, at) : (ushort)0; return ok; }
        public bool Read(out int value) { int at; bool ok = ReadBytes(4, out at); value = ok ? BitConverter.ToInt32(data.Buffer, at) : 0; return ok; }
        public bool Read(out uint value) { int at; bool ok = ReadBytes(4, out at); value = ok ? BitConverter.ToUInt32(data.Buffer, at) : 0u; return ok; }
        public bool Read(out long value) { int at; bool ok = ReadBytes(8, out at); value = ok ? BitConverter.ToInt64(data.Buffer, at) : 0L; return ok; }
        public bool Read(out ulong value) { int at; bool ok = ReadBytes(8, out at); value = ok ? BitConverter.ToUInt64(data.Buffer, at) : 0UL; return ok; }
        public bool Read(out float value) { int at; bool ok = ReadBytes(4, out at); value = ok ? BitConverter.ToSingle(data.Buffer, at) : 0f; return ok; }
        public bool Read(out double value) { int at; bool ok = ReadBytes(8, out at); value = ok ? BitConverter.ToDouble(data.Buffer, at) : 0d; return ok; }
        public bool Read(out RmiID value) { int raw; bool ok = Read(out raw); value = (RmiID)raw; return ok; }
        public bool Read(out HostID value) { int raw; bool ok = Read(out raw); value = (HostID)raw; return ok; }

        public bool Read(out Guid value)
        {
            int at;
            bool ok = ReadBytes(16, out at);
            value = Guid.Empty;
            if (ok)
            {
                var bytes = new byte[16];
                Array.Copy(data.Buffer, at, bytes, 0, 16);
                value = new Guid(bytes);
            }
            return ok;
        }

        public bool Read(out string value)
        {
            value = string.Empty;
            int start = readOffset, length;
            if (!Read(out length))
                return false;
            int at;
            if (!ReadBytes(length, out at))
            {
                readOffset = start;
                return false;
            }
            value = Encoding.UTF8.GetString(data.Buffer, at, length);
            return true;
        }

        public bool Read(out ByteArray value)
        {
            value = new ByteArray();
            int start = readOffset, length;
            if (!Read(out length))
                return false;
            int at;
            if (!ReadBytes(length, out at))
            {
                readOffset = start;
                return false;
            }
            value.AddRange(data.Buffer, at, length);
            return true;
        }
    }

    /// <summary>Writes and reads the basic types; the game's own marshaler derives from it for its classes.</summary>
    public class Marshaler
    {
        public static void Write(Message msg, bool value) { msg.Write(value); }
        public static void Write(Message msg, byte value) { msg.Write(value); }
        public static void Write(Message msg, sbyte value) { msg.Write(value); }
        public static void Write(Message msg, short value) { msg.Write(value); }
        public static void Write(Message msg, ushort value) { msg.Write(value); }
        public static void Write(Message msg, int value) { msg.Write(value); }
        public static void Write(Message msg, uint value) { msg.Write(value); }
        public static void Write(Message msg, long value) { msg.Write(value); }
        public static void Write(Message msg, ulong value) { msg.Write(value); }
        public static void Write(Message msg, float value) { msg.Write(value); }
        public static void Write(Message msg, double value) { msg.Write(value); }
        public static void Write(Message msg, string value) { msg.Write(value); }
        public static void Write(Message msg, RmiID value) { msg.Write(value); }
        public static void Write(Message msg, HostID value) { msg.Write(value); }
        public static void Write(Message msg, Guid value) { msg.Write(value); }
        public static void Write(Message msg, ByteArray value) { msg.Write(value); }
        public static void Write(Message msg, ErrorType value) { msg.Write((int)value); }
        public static void Write(Message msg, NamedAddrPort value) { msg.Write(value.addr); msg.Write(value.port); }

        public static void Write(Message msg, HostIDArray value)
        {
            msg.Write(value.Count);
            for (int i = 0; i < value.Count; i++)
                msg.Write(value[i]);
        }

        public static bool Read(Message msg, out bool value) { return msg.Read(out value); }
        public static bool Read(Message msg, out byte value) { return msg.Read(out value); }
        public static bool Read(Message msg, out sbyte value) { return msg.Read(out value); }
        public static bool Read(Message msg, out short value) { return msg.Read(out value); }
        public static bool Read(Message msg, out ushort value) { return msg.Read(out value); }
        public static bool Read(Message msg, out int value) { return msg.Read(out value); }
        public static bool Read(Message msg, out uint value) { return msg.Read(out value); }
        public static bool Read(Message msg, out long value) { return msg.Read(out value); }
        public static bool Read(Message msg, out ulong value) { return msg.Read(out value); }
        public static bool Read(Message msg, out float value) { return msg.Read(out value); }
        public static bool Read(Message msg, out double value) { return msg.Read(out value); }
        public static bool Read(Message msg, out string value) { return msg.Read(out value); }
        public static bool Read(Message msg, out RmiID value) { return msg.Read(out value); }
        public static bool Read(Message msg, out HostID value) { return msg.Read(out value); }
        public static bool Read(Message msg, out Guid value) { return msg.Read(out value); }
        public static bool Read(Message msg, out ByteArray value) { return msg.Read(out value); }
        public static bool Read(Message msg, out ErrorType value) { int raw; bool ok = msg.Read(out raw); value = (ErrorType)raw; return ok; }

        public static bool Read(Message msg, out NamedAddrPort value)
        {
            value = new NamedAddrPort();
            return msg.Read(out value.addr) && msg.Read(out value.port);
        }

        public static bool Read(Message msg, out HostIDArray value)
        {
            value = new HostIDArray();
            int count;
            if (!msg.Read(out count) || count < 0 || count > msg.Length - msg.ReadOffset)
                return false;
            for (int i = 0; i < count; i++)
            {
                HostID id;
                if (!msg.Read(out id))
                    return false;
                value.Add(id);
            }
            return true;
        }
    }
}
