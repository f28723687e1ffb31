// Stand-in for Lextm.SharpSnmpLib (#SNMP Library), which no registry here serves: the SNMP data
// types with their BER (X.690) encoding and decoding, only the members the SDK's Snmp.cs,
// IpV4Discoverer.cs and IPv6Discoverer.cs use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>BER tags of the SNMP types.</summary>
    public enum SnmpType : byte
    {
        Integer32 = 0x02,
        OctetString = 0x04,
        Null = 0x05,
        ObjectIdentifier = 0x06,
        Sequence = 0x30,
        IPAddress = 0x40,
        Counter32 = 0x41,
        Gauge32 = 0x42,
        TimeTicks = 0x43,
        Opaque = 0x44,
        Counter64 = 0x46,
        NoSuchObject = 0x80,
        NoSuchInstance = 0x81,
        EndOfMibView = 0x82,
        GetRequestPdu = 0xA0,
        GetNextRequestPdu = 0xA1,
        GetResponsePdu = 0xA2,
        SetRequestPdu = 0xA3,
        TrapV1Pdu = 0xA4,
        GetBulkRequestPdu = 0xA5,
        InformRequestPdu = 0xA6,
        TrapV2Pdu = 0xA7,
        ReportPdu = 0xA8,
        Unknown = 0xFF,
    }

    /// <summary>SNMP protocol versions (the value is the one on the wire).</summary>
    public enum VersionCode
    {
        V1 = 0,
        V2 = 1,
        V3 = 3,
    }

    /// <summary>SNMP error-status values.</summary>
    public enum ErrorCode
    {
        NoError = 0,
        TooBig = 1,
        NoSuchName = 2,
        BadValue = 3,
        ReadOnly = 4,
        GenError = 5,
        NoAccess = 6,
        WrongType = 7,
        WrongLength = 8,
        WrongEncoding = 9,
        WrongValue = 10,
        NoCreation = 11,
        InconsistentValue = 12,
        ResourceUnavailable = 13,
        CommitFailed = 14,
        UndoFailed = 15,
        AuthorizationError = 16,
        NotWritable = 17,
        InconsistentName = 18,
        Unknown = 19,
    }

    /// <summary>An SNMP value.</summary>
    public interface ISnmpData
    {
        SnmpType TypeCode { get; }
        void AppendBytesTo(Stream stream);
    }

    /// <summary>SNMP failure.</summary>
    public class SnmpException : Exception
    {
        public SnmpException() { }
        public SnmpException(string message) : base(message) { }
        public SnmpException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>BER encoding and decoding helpers.</summary>
    public static class Ber
    {
        public static void Write(Stream stream, byte tag, byte[] content)
        {
            stream.WriteByte(tag);
            WriteLength(stream, content.Length);
            stream.Write(content, 0, content.Length);
        }

        public static void WriteLength(Stream stream, int length)
        {
            if (length < 0x80)
            {
                stream.WriteByte((byte)length);
                return;
            }
            List<byte> bytes = new List<byte>();
            while (length > 0)
            {
                bytes.Insert(0, (byte)(length & 0xFF));
                length >>= 8;
            }
            stream.WriteByte((byte)(0x80 | bytes.Count));
            stream.Write(bytes.ToArray(), 0, bytes.Count);
        }

        public static byte[] ToBytes(ISnmpData data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                data.AppendBytesTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>Decodes one value at index, moving index past it.</summary>
        public static ISnmpData Decode(byte[] buffer, ref int index, int end)
        {
            if (index + 2 > end)
            {
                throw new SnmpException("BER data ends early");
            }
            byte tag = buffer[index++];
            int length = buffer[index++];
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                if (count == 0 || count > 4 || index + count > end)
                {
                    throw new SnmpException("BER length not supported");
                }
                length = 0;
                for (int i = 0; i < count; i++)
                {
                    length = (length << 8) | buffer[index++];
                }
            }
            if (length < 0 || index + length > end)
            {
                throw new SnmpException("BER length exceeds data");
            }
            byte[] content = new byte[length];
            Buffer.BlockCopy(buffer, index, content, 0, length);
            index += length;
            switch (tag)
            {
                case (byte)SnmpType.Integer32:
                    return new Integer32(content);
                case (byte)SnmpType.OctetString:
                    return new OctetString(content);
                case (byte)SnmpType.Null:
                    return new Null();
                case (byte)SnmpType.ObjectIdentifier:
                    return new ObjectIdentifier(content);
                // Here Counter32, Gauge32, TimeTicks, IPAddress and the NoSuchObject,
                // NoSuchInstance and EndOfMibView markers come back as RawData, and PDUs come back
                // as a Sequence that carries the PDU tag; the library decodes each of these into
                // its own class.
                default:
                    if ((tag & 0x20) != 0)
                    {
                        // constructed: SEQUENCE or a PDU
                        Sequence sequence = new Sequence((SnmpType)tag);
                        int pos = 0;
                        while (pos < content.Length)
                        {
                            sequence.Items.Add(Decode(content, ref pos, content.Length));
                        }
                        return sequence;
                    }
                    return new RawData((SnmpType)tag, content);
            }
        }
    }

    /// <summary>INTEGER.</summary>
    public sealed class Integer32 : ISnmpData
    {
        private readonly int m_Value;

        public Integer32(int value)
        {
            m_Value = value;
        }

        internal Integer32(byte[] content)
        {
            int value = (content.Length > 0 && (content[0] & 0x80) != 0) ? -1 : 0;
            foreach (byte b in content)
            {
                value = (value << 8) | b;
            }
            m_Value = value;
        }

        public SnmpType TypeCode
        {
            get { return SnmpType.Integer32; }
        }

        public int ToInt32()
        {
            return m_Value;
        }

        public ErrorCode ToErrorCode()
        {
            if (m_Value < 0 || m_Value > (int)ErrorCode.InconsistentName)
            {
                return ErrorCode.Unknown;
            }
            return (ErrorCode)m_Value;
        }

        public void AppendBytesTo(Stream stream)
        {
            List<byte> bytes = new List<byte>(BitConverter.GetBytes(m_Value));
            bytes.Reverse();
            // minimal two's complement
            while (bytes.Count > 1 && ((bytes[0] == 0 && (bytes[1] & 0x80) == 0) || (bytes[0] == 0xFF && (bytes[1] & 0x80) != 0)))
            {
                bytes.RemoveAt(0);
            }
            Ber.Write(stream, (byte)SnmpType.Integer32, bytes.ToArray());
        }

        public override string ToString()
        {
            return m_Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>OCTET STRING.</summary>
    public sealed class OctetString : ISnmpData
    {
        private readonly byte[] m_Raw;

        public OctetString(string text)
        {
            m_Raw = Encoding.UTF8.GetBytes(text ?? string.Empty);
        }

        public OctetString(byte[] raw)
        {
            m_Raw = raw ?? new byte[0];
        }

        public static OctetString Empty
        {
            get { return new OctetString(new byte[0]); }
        }

        public SnmpType TypeCode
        {
            get { return SnmpType.OctetString; }
        }

        public byte[] GetRaw()
        {
            return m_Raw;
        }

        public PhysicalAddress ToPhysicalAddress()
        {
            return new PhysicalAddress(m_Raw);
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.Write(stream, (byte)SnmpType.OctetString, m_Raw);
        }

        public override string ToString()
        {
            return Encoding.UTF8.GetString(m_Raw);
        }
    }

    /// <summary>NULL.</summary>
    public sealed class Null : ISnmpData
    {
        public SnmpType TypeCode
        {
            get { return SnmpType.Null; }
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.Write(stream, (byte)SnmpType.Null, new byte[0]);
        }

        public override string ToString()
        {
            return "Null";
        }
    }

    /// <summary>OBJECT IDENTIFIER.</summary>
    public sealed class ObjectIdentifier : ISnmpData, IEquatable<ObjectIdentifier>
    {
        private readonly uint[] m_Numbers;

        public ObjectIdentifier(uint[] numbers)
        {
            if (numbers == null || numbers.Length < 2)
            {
                throw new ArgumentException("An OID has at least two numbers", "numbers");
            }
            m_Numbers = (uint[])numbers.Clone();
        }

        public ObjectIdentifier(string text)
            : this(Parse(text))
        {
        }

        internal ObjectIdentifier(byte[] content)
        {
            List<uint> numbers = new List<uint>();
            if (content.Length > 0)
            {
                numbers.Add((uint)(content[0] / 40));
                numbers.Add((uint)(content[0] % 40));
            }
            uint value = 0;
            for (int i = 1; i < content.Length; i++)
            {
                value = (value << 7) | (uint)(content[i] & 0x7F);
                if ((content[i] & 0x80) == 0)
                {
                    numbers.Add(value);
                    value = 0;
                }
            }
            m_Numbers = numbers.ToArray();
        }

        private static uint[] Parse(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            string[] parts = text.Trim().TrimStart('.').Split('.');
            uint[] numbers = new uint[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                numbers[i] = uint.Parse(parts[i], System.Globalization.CultureInfo.InvariantCulture);
            }
            return numbers;
        }

        public SnmpType TypeCode
        {
            get { return SnmpType.ObjectIdentifier; }
        }

        public uint[] ToNumerical()
        {
            return (uint[])m_Numbers.Clone();
        }

        public void AppendBytesTo(Stream stream)
        {
            List<byte> bytes = new List<byte>();
            bytes.Add((byte)(m_Numbers[0] * 40 + m_Numbers[1]));
            for (int i = 2; i < m_Numbers.Length; i++)
            {
                uint value = m_Numbers[i];
                List<byte> part = new List<byte>();
                part.Add((byte)(value & 0x7F));
                value >>= 7;
                while (value > 0)
                {
                    part.Insert(0, (byte)(0x80 | (value & 0x7F)));
                    value >>= 7;
                }
                bytes.AddRange(part);
            }
            Ber.Write(stream, (byte)SnmpType.ObjectIdentifier, bytes.ToArray());
        }

        public bool Equals(ObjectIdentifier other)
        {
            if (ReferenceEquals(other, null) || other.m_Numbers.Length != m_Numbers.Length)
            {
                return false;
            }
            for (int i = 0; i < m_Numbers.Length; i++)
            {
                if (m_Numbers[i] != other.m_Numbers[i])
                {
                    return false;
                }
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ObjectIdentifier);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (uint n in m_Numbers)
            {
                hash = hash * 31 + (int)n;
            }
            return hash;
        }

        public static bool operator ==(ObjectIdentifier left, ObjectIdentifier right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null);
            }
            return left.Equals(right);
        }

        public static bool operator !=(ObjectIdentifier left, ObjectIdentifier right)
        {
            return !(left == right);
        }

        /// <summary>
        /// This form begins with a dot, as in .1.3.6.1.2.1.1.1.0, whereas the library's
        /// ObjectIdentifier joins its numbers with no leading dot.
        /// </summary>
        public override string ToString()
        {
            return "." + string.Join(".", Array.ConvertAll(m_Numbers, n => n.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }
    }

    /// <summary>Any other primitive value (Counter32, Gauge32, TimeTicks, IpAddress, NoSuchObject...).</summary>
    public sealed class RawData : ISnmpData
    {
        private readonly SnmpType m_Type;
        private readonly byte[] m_Content;

        public RawData(SnmpType type, byte[] content)
        {
            m_Type = type;
            m_Content = content;
        }

        public SnmpType TypeCode
        {
            get
            {
                return Enum.IsDefined(typeof(SnmpType), m_Type) ? m_Type : SnmpType.Unknown;
            }
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.Write(stream, (byte)m_Type, m_Content);
        }

        public override string ToString()
        {
            switch (m_Type)
            {
                case SnmpType.IPAddress:
                    return string.Join(".", Array.ConvertAll(m_Content, b => b.ToString()));
                case SnmpType.Counter32:
                case SnmpType.Gauge32:
                case SnmpType.TimeTicks:
                case SnmpType.Counter64:
                    ulong value = 0;
                    foreach (byte b in m_Content)
                    {
                        value = (value << 8) | b;
                    }
                    return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return m_Type.ToString();
            }
        }
    }

    /// <summary>SEQUENCE or any constructed value (PDUs).</summary>
    public sealed class Sequence : ISnmpData
    {
        private readonly SnmpType m_Type;
        private readonly List<ISnmpData> m_Items = new List<ISnmpData>();

        /// <summary>
        /// In the library a Sequence always has the SEQUENCE type. This one takes any tag, so it
        /// also stands in for the PDUs that Decode builds.
        /// </summary>
        public Sequence(SnmpType type, params ISnmpData[] items)
        {
            m_Type = type;
            m_Items.AddRange(items);
        }

        public SnmpType TypeCode
        {
            get { return m_Type; }
        }

        public List<ISnmpData> Items
        {
            get { return m_Items; }
        }

        public void AppendBytesTo(Stream stream)
        {
            using (MemoryStream content = new MemoryStream())
            {
                foreach (ISnmpData item in m_Items)
                {
                    item.AppendBytesTo(content);
                }
                Ber.Write(stream, (byte)m_Type, content.ToArray());
            }
        }
    }

    /// <summary>A variable binding: OID and value.</summary>
    public sealed class Variable
    {
        private readonly ObjectIdentifier m_Id;
        private readonly ISnmpData m_Data;

        public Variable(ObjectIdentifier id)
            : this(id, new Null())
        {
        }

        public Variable(ObjectIdentifier id, ISnmpData data)
        {
            m_Id = id;
            m_Data = data ?? new Null();
        }

        public ObjectIdentifier Id
        {
            get { return m_Id; }
        }

        public ISnmpData Data
        {
            get { return m_Data; }
        }

        public override string ToString()
        {
            return "Variable: Id: " + m_Id + "; Data: " + m_Data;
        }
    }
}
