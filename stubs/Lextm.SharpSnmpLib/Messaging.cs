// Stand-in for Lextm.SharpSnmpLib (#SNMP Library), which no registry here serves: SNMP v1/v2c/v3
// messages over UDP (RFC 1157, 3416, 3412/3414), request/response, discovery and broadcast
// discovery, only the members the SDK's Snmp.cs, IpV4Discoverer.cs and IPv6Discoverer.cs use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>A PDU.</summary>
    public interface ISnmpPdu
    {
        SnmpType TypeCode { get; }
        Integer32 RequestId { get; }
        Integer32 ErrorStatus { get; }
        Integer32 ErrorIndex { get; }
        IList<Variable> Variables { get; }
    }

    /// <summary>A message.</summary>
    public interface ISnmpMessage
    {
        VersionCode Version { get; }
        int MessageId { get; }
        int RequestId { get; }
        ISnmpPdu Pdu { get; }
        Scope Scope { get; }
        byte[] ToBytes();
    }

    /// <summary>PDU of any type.</summary>
    public sealed class SnmpPdu : ISnmpPdu
    {
        private readonly SnmpType m_Type;
        private readonly Integer32 m_RequestId;
        private readonly Integer32 m_ErrorStatus;
        private readonly Integer32 m_ErrorIndex;
        private readonly List<Variable> m_Variables;

        public SnmpPdu(SnmpType type, int requestId, int errorStatus, int errorIndex, IList<Variable> variables)
        {
            m_Type = type;
            m_RequestId = new Integer32(requestId);
            m_ErrorStatus = new Integer32(errorStatus);
            m_ErrorIndex = new Integer32(errorIndex);
            m_Variables = new List<Variable>(variables ?? new Variable[0]);
        }

        public SnmpType TypeCode { get { return m_Type; } }
        public Integer32 RequestId { get { return m_RequestId; } }
        public Integer32 ErrorStatus { get { return m_ErrorStatus; } }
        public Integer32 ErrorIndex { get { return m_ErrorIndex; } }
        public IList<Variable> Variables { get { return m_Variables; } }

        internal Sequence ToSequence()
        {
            Sequence bindings = new Sequence(SnmpType.Sequence);
            foreach (Variable v in m_Variables)
            {
                bindings.Items.Add(new Sequence(SnmpType.Sequence, v.Id, v.Data));
            }
            return new Sequence(m_Type, m_RequestId, m_ErrorStatus, m_ErrorIndex, bindings);
        }

        internal static SnmpPdu FromSequence(Sequence pdu)
        {
            if (pdu.Items.Count < 4 || !(pdu.Items[3] is Sequence))
            {
                throw new MessageFactoryException("Malformed PDU");
            }
            List<Variable> variables = new List<Variable>();
            foreach (ISnmpData item in ((Sequence)pdu.Items[3]).Items)
            {
                Sequence binding = item as Sequence;
                if (binding == null || binding.Items.Count != 2 || !(binding.Items[0] is ObjectIdentifier))
                {
                    throw new MessageFactoryException("Malformed variable binding");
                }
                variables.Add(new Variable((ObjectIdentifier)binding.Items[0], binding.Items[1]));
            }
            return new SnmpPdu(pdu.TypeCode, ToInt(pdu.Items[0]), ToInt(pdu.Items[1]), ToInt(pdu.Items[2]), variables);
        }

        internal static int ToInt(ISnmpData data)
        {
            Integer32 value = data as Integer32;
            if (value == null)
            {
                throw new MessageFactoryException("INTEGER expected");
            }
            return value.ToInt32();
        }
    }

    /// <summary>v3 scope of a PDU.</summary>
    public sealed class Scope
    {
        public Scope(OctetString contextEngineId, OctetString contextName, ISnmpPdu pdu)
        {
            ContextEngineId = contextEngineId ?? OctetString.Empty;
            ContextName = contextName ?? OctetString.Empty;
            Pdu = pdu;
        }

        public OctetString ContextEngineId { get; set; }
        public OctetString ContextName { get; set; }
        public ISnmpPdu Pdu { get; private set; }
    }

    /// <summary>Message of any PDU type, v1/v2c (community) or v3 (USM).</summary>
    public class SnmpMessage : ISnmpMessage
    {
        internal const int MaxMessageSize = 65507;

        private VersionCode m_Version;
        private OctetString m_Community;
        private int m_MessageId;
        private Scope m_Scope;
        private ISnmpPdu m_Pdu;
        internal Levels Flags;
        internal byte[] EngineId = new byte[0];
        internal int EngineBoots;
        internal int EngineTime;
        internal OctetString UserName = OctetString.Empty;
        internal ProviderPair Providers = ProviderPair.Default;

        internal SnmpMessage()
        {
        }

        /// <summary>v1/v2c message.</summary>
        internal SnmpMessage(VersionCode version, OctetString community, ISnmpPdu pdu)
        {
            if (version == VersionCode.V3)
            {
                throw new ArgumentException("Use the v3 constructor for v3", "version");
            }
            m_Version = version;
            m_Community = community ?? OctetString.Empty;
            m_Pdu = pdu;
        }

        /// <summary>v3 message, engine values taken from the agent's report.</summary>
        internal SnmpMessage(int messageId, OctetString userName, ISnmpPdu pdu, ProviderPair providers, ReportMessage report, Levels extraFlags)
        {
            m_Version = VersionCode.V3;
            m_MessageId = messageId;
            UserName = userName ?? OctetString.Empty;
            Providers = providers ?? ProviderPair.Default;
            m_Pdu = pdu;
            if (report != null)
            {
                EngineId = report.EngineId;
                EngineBoots = report.EngineBoots;
                EngineTime = report.EngineTime;
                m_Scope = new Scope(report.Scope.ContextEngineId, report.Scope.ContextName, pdu);
            }
            else
            {
                m_Scope = new Scope(OctetString.Empty, OctetString.Empty, pdu);
            }
            Flags = Providers.ToSecurityLevel() | Levels.Reportable | extraFlags;
        }

        public VersionCode Version { get { return m_Version; } }
        public int MessageId { get { return m_MessageId; } }
        public int RequestId { get { return m_Pdu.RequestId.ToInt32(); } }
        public ISnmpPdu Pdu { get { return m_Pdu; } }
        public Scope Scope { get { return m_Scope; } }
        public OctetString Community { get { return m_Community; } }

        public byte[] ToBytes()
        {
            SnmpPdu pdu = m_Pdu as SnmpPdu ?? new SnmpPdu(m_Pdu.TypeCode, m_Pdu.RequestId.ToInt32(), m_Pdu.ErrorStatus.ToInt32(), m_Pdu.ErrorIndex.ToInt32(), m_Pdu.Variables);
            if (m_Version != VersionCode.V3)
            {
                return Ber.ToBytes(new Sequence(SnmpType.Sequence, new Integer32((int)m_Version), m_Community, pdu.ToSequence()));
            }

            byte[] scoped = Ber.ToBytes(new Sequence(SnmpType.Sequence, m_Scope.ContextEngineId, m_Scope.ContextName, pdu.ToSequence()));
            byte[] privacyParameters = new byte[0];
            ISnmpData data;
            if ((Flags & Levels.Privacy) != 0)
            {
                data = new OctetString(Providers.Privacy.Encrypt(scoped, EngineId, EngineBoots, out privacyParameters));
            }
            else
            {
                data = new RawBytes(scoped);
            }
            bool authenticated = (Flags & Levels.Authentication) != 0;
            Sequence security = new Sequence(SnmpType.Sequence,
                new OctetString(EngineId), new Integer32(EngineBoots), new Integer32(EngineTime), UserName,
                new OctetString(authenticated ? new byte[12] : new byte[0]), new OctetString(privacyParameters));
            byte[] securityBytes = Ber.ToBytes(security);
            Sequence header = new Sequence(SnmpType.Sequence, new Integer32(m_MessageId), new Integer32(MaxMessageSize),
                new OctetString(new byte[] { (byte)Flags }), new Integer32(3));
            byte[] message = Ber.ToBytes(new Sequence(SnmpType.Sequence, new Integer32(3), header, new OctetString(securityBytes), data));
            if (authenticated)
            {
                // the digest replaces the twelve zero bytes of msgAuthenticationParameters
                int offset = FindAuthParameters(message);
                byte[] digest = Providers.Authentication.ComputeHash(message, EngineId);
                Buffer.BlockCopy(digest, 0, message, offset, 12);
            }
            return message;
        }

        private static int FindAuthParameters(byte[] message)
        {
            for (int i = 0; i + 14 <= message.Length; i++)
            {
                if (message[i] != 0x04 || message[i + 1] != 0x0C)
                {
                    continue;
                }
                bool zero = true;
                for (int j = 0; j < 12 && zero; j++)
                {
                    zero = message[i + 2 + j] == 0;
                }
                if (zero)
                {
                    return i + 2;
                }
            }
            throw new SnmpException("Authentication parameters not found");
        }

        /// <summary>Builds the message object for a decoded message.</summary>
        internal static SnmpMessage Parse(Sequence message, ProviderPair providers)
        {
            if (message.TypeCode != SnmpType.Sequence || message.Items.Count < 3)
            {
                throw new MessageFactoryException("Not an SNMP message");
            }
            int version = SnmpPdu.ToInt(message.Items[0]);
            if (version == 0 || version == 1)
            {
                Sequence pdu = message.Items[2] as Sequence;
                if (pdu == null || !(message.Items[1] is OctetString))
                {
                    throw new MessageFactoryException("Malformed v1/v2c message");
                }
                SnmpMessage result = Create(pdu.TypeCode);
                result.m_Version = (VersionCode)version;
                result.m_Community = (OctetString)message.Items[1];
                result.m_Pdu = SnmpPdu.FromSequence(pdu);
                return result;
            }
            if (version != 3 || message.Items.Count < 4)
            {
                throw new MessageFactoryException("Unsupported SNMP version " + version);
            }
            Sequence header = message.Items[1] as Sequence;
            OctetString securityString = message.Items[2] as OctetString;
            if (header == null || header.Items.Count < 4 || securityString == null)
            {
                throw new MessageFactoryException("Malformed v3 message");
            }
            byte[] securityBytes = securityString.GetRaw();
            int pos = 0;
            Sequence security = Ber.Decode(securityBytes, ref pos, securityBytes.Length) as Sequence;
            if (security == null || security.Items.Count < 6)
            {
                throw new MessageFactoryException("Malformed USM parameters");
            }
            byte[] engineId = ((OctetString)security.Items[0]).GetRaw();
            Sequence scoped = message.Items[3] as Sequence;
            if (scoped == null)
            {
                OctetString encrypted = message.Items[3] as OctetString;
                if (encrypted == null || providers == null || providers.Privacy.IsDefault)
                {
                    throw new MessageFactoryException("Encrypted PDU and no privacy provider");
                }
                byte[] plain = providers.Privacy.Decrypt(encrypted.GetRaw(), engineId, ((OctetString)security.Items[5]).GetRaw());
                int p = 0;
                scoped = Ber.Decode(plain, ref p, plain.Length) as Sequence;
            }
            if (scoped == null || scoped.Items.Count < 3 || !(scoped.Items[2] is Sequence))
            {
                throw new MessageFactoryException("Malformed scoped PDU");
            }
            SnmpPdu parsedPdu = SnmpPdu.FromSequence((Sequence)scoped.Items[2]);
            SnmpMessage v3 = Create(parsedPdu.TypeCode);
            v3.m_Version = VersionCode.V3;
            v3.m_MessageId = SnmpPdu.ToInt(header.Items[0]);
            byte[] flags = ((OctetString)header.Items[2]).GetRaw();
            v3.Flags = flags.Length > 0 ? (Levels)flags[0] : Levels.None;
            v3.EngineId = engineId;
            v3.EngineBoots = SnmpPdu.ToInt(security.Items[1]);
            v3.EngineTime = SnmpPdu.ToInt(security.Items[2]);
            v3.UserName = (OctetString)security.Items[3];
            v3.m_Pdu = parsedPdu;
            v3.m_Scope = new Scope((OctetString)scoped.Items[0], (OctetString)scoped.Items[1], parsedPdu);
            if (providers != null)
            {
                v3.Providers = providers;
            }
            return v3;
        }

        private static SnmpMessage Create(SnmpType type)
        {
            switch (type)
            {
                case SnmpType.GetRequestPdu: return new GetRequestMessage();
                case SnmpType.SetRequestPdu: return new SetRequestMessage();
                case SnmpType.GetResponsePdu: return new GetResponseMessage();
                case SnmpType.ReportPdu: return new ReportMessage();
                default: return new SnmpMessage();
            }
        }

        /// <summary>Already encoded bytes put into a message as they are.</summary>
        private sealed class RawBytes : ISnmpData
        {
            private readonly byte[] m_Bytes;

            public RawBytes(byte[] bytes)
            {
                m_Bytes = bytes;
            }

            public SnmpType TypeCode { get { return (SnmpType)m_Bytes[0]; } }

            public void AppendBytesTo(Stream stream)
            {
                stream.Write(m_Bytes, 0, m_Bytes.Length);
            }
        }
    }

    /// <summary>GET request.</summary>
    public sealed class GetRequestMessage : SnmpMessage
    {
        internal GetRequestMessage() { }

        public GetRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
            : base(version, community, new SnmpPdu(SnmpType.GetRequestPdu, requestId, 0, 0, variables))
        {
        }

        public GetRequestMessage(VersionCode version, int messageId, int requestId, OctetString userName, IList<Variable> variables, ProviderPair pair, ReportMessage report)
            : base(messageId, userName, new SnmpPdu(SnmpType.GetRequestPdu, requestId, 0, 0, variables), pair, report, Levels.None)
        {
        }
    }

    /// <summary>SET request.</summary>
    public sealed class SetRequestMessage : SnmpMessage
    {
        internal SetRequestMessage() { }

        public SetRequestMessage(int requestId, VersionCode version, OctetString community, IList<Variable> variables)
            : base(version, community, new SnmpPdu(SnmpType.SetRequestPdu, requestId, 0, 0, variables))
        {
        }

        public SetRequestMessage(VersionCode version, int messageId, int requestId, OctetString userName, IList<Variable> variables, ProviderPair pair, ReportMessage report)
            : base(messageId, userName, new SnmpPdu(SnmpType.SetRequestPdu, requestId, 0, 0, variables), pair, report, Levels.None)
        {
        }
    }

    /// <summary>RESPONSE.</summary>
    public sealed class GetResponseMessage : SnmpMessage
    {
        internal GetResponseMessage() { }

        public Integer32 ErrorStatus
        {
            get { return Pdu.ErrorStatus; }
        }
    }

    /// <summary>REPORT (v3).</summary>
    public sealed class ReportMessage : SnmpMessage
    {
        internal ReportMessage() { }
    }

    /// <summary>v3 engine discovery request (empty user, no variables, reportable).</summary>
    public sealed class Discovery
    {
        private readonly SnmpMessage m_Message;

        public Discovery(int messageId, int requestId)
        {
            m_Message = new SnmpMessage(messageId, OctetString.Empty, new SnmpPdu(SnmpType.GetRequestPdu, requestId, 0, 0, null), ProviderPair.Default, null, Levels.None);
        }

        public byte[] ToBytes()
        {
            return m_Message.ToBytes();
        }

        /// <summary>Sends the discovery and returns the agent's report.</summary>
        public ReportMessage GetResponse(int timeout, IPEndPoint receiver)
        {
            ReportMessage report = m_Message.GetResponse(timeout, receiver) as ReportMessage;
            if (report == null)
            {
                throw new SnmpException("The agent sent no report to the discovery");
            }
            return report;
        }
    }

    /// <summary>Parses messages.</summary>
    public static class MessageFactory
    {
        public static IList<ISnmpMessage> ParseMessages(byte[] buffer, int index, int length, UserRegistry registry)
        {
            // The registry argument is ignored in this stub, so parsing runs with no providers and
            // an encrypted v3 message throws MessageFactoryException. The library instead looks up
            // the v3 user in the registry to get the providers that decrypt and verify the
            // message.
            return ParseMessages(buffer, index, length, (ProviderPair)null);
        }

        internal static IList<ISnmpMessage> ParseMessages(byte[] buffer, int index, int length, ProviderPair providers)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            List<ISnmpMessage> messages = new List<ISnmpMessage>();
            int end = index + length;
            try
            {
                while (index < end)
                {
                    Sequence message = Ber.Decode(buffer, ref index, end) as Sequence;
                    if (message == null)
                    {
                        throw new MessageFactoryException("Not an SNMP message");
                    }
                    messages.Add(SnmpMessage.Parse(message, providers));
                }
            }
            catch (MessageFactoryException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new MessageFactoryException("Invalid SNMP message", e);
            }
            return messages;
        }
    }

    /// <summary>Request/response over UDP.</summary>
    public static class SnmpMessageExtension
    {
        public static ISnmpMessage GetResponse(this ISnmpMessage request, int timeout, IPEndPoint receiver)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver");
            }
            ProviderPair providers = request is SnmpMessage ? ((SnmpMessage)request).Providers : null;
            byte[] bytes = request.ToBytes();
            using (Socket socket = new Socket(receiver.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.SendTo(bytes, receiver);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
                byte[] buffer = new byte[65536];
                while (true)
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0 || !socket.Poll(left * 1000, SelectMode.SelectRead))
                    {
                        throw new TimeoutException("Request timed out after " + timeout + " ms", receiver.Address);
                    }
                    EndPoint remote = new IPEndPoint(receiver.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    int count;
                    try
                    {
                        count = socket.ReceiveFrom(buffer, ref remote);
                    }
                    catch (SocketException)
                    {
                        // e.g. ICMP port unreachable from an earlier datagram; wait for the rest
                        continue;
                    }
                    // This stub skips a reply whose id does not match the request's and keeps
                    // waiting until the deadline. The library instead throws when the response id
                    // differs from the request's.
                    foreach (ISnmpMessage response in MessageFactory.ParseMessages(buffer, 0, count, providers))
                    {
                        bool match = request.Version == VersionCode.V3
                            ? response.MessageId == request.MessageId || response.RequestId == request.RequestId
                            : response.RequestId == request.RequestId;
                        if (match)
                        {
                            return response;
                        }
                    }
                }
            }
        }
    }

    /// <summary>Common requests and id counters.</summary>
    public static class Messenger
    {
        private static int s_RequestId = new Random().Next(1, int.MaxValue / 2);
        private static int s_MessageId = new Random().Next(1, int.MaxValue / 2);

        public static int NextRequestId
        {
            get { return Interlocked.Increment(ref s_RequestId); }
        }

        public static int NextMessageId
        {
            get { return Interlocked.Increment(ref s_MessageId); }
        }

        /// <summary>GET (v1/v2c); an error status in the response throws ErrorException.</summary>
        public static IList<Variable> Get(VersionCode version, IPEndPoint endpoint, OctetString community, IList<Variable> variables, int timeout)
        {
            GetRequestMessage request = new GetRequestMessage(NextRequestId, version, community, variables);
            ISnmpMessage response = request.GetResponse(timeout, endpoint);
            if (response.Pdu.ErrorStatus.ToInt32() != 0)
            {
                throw new ErrorException("Error in response: " + response.Pdu.ErrorStatus.ToErrorCode(), response);
            }
            return response.Pdu.Variables;
        }
    }

    /// <summary>No response in time.</summary>
    public class TimeoutException : SnmpException
    {
        public TimeoutException(string message, IPAddress agent) : base(message)
        {
            Agent = agent;
        }

        public IPAddress Agent { get; private set; }
    }

    /// <summary>The agent answered with an error status.</summary>
    public class ErrorException : SnmpException
    {
        public ErrorException(string message, ISnmpMessage body) : base(message)
        {
            Body = body;
        }

        public ISnmpMessage Body { get; private set; }
    }

    /// <summary>Bytes that are no valid SNMP message.</summary>
    public class MessageFactoryException : SnmpException
    {
        public MessageFactoryException(string message) : base(message) { }
        public MessageFactoryException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>An agent answered a discovery.</summary>
    public sealed class AgentFoundEventArgs : EventArgs
    {
        public AgentFoundEventArgs(IPEndPoint agent, Variable variable)
        {
            Agent = agent;
            Variable = variable;
        }

        public IPEndPoint Agent { get; private set; }
        public Variable Variable { get; private set; }
    }

    /// <summary>A discovery failed.</summary>
    public sealed class ExceptionRaisedEventArgs : EventArgs
    {
        public ExceptionRaisedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    /// <summary>Finds agents by sending one request to a (broadcast) address and collecting the answers.</summary>
    public class Discoverer
    {
        private static readonly ObjectIdentifier SysDescr = new ObjectIdentifier(new uint[] { 1, 3, 6, 1, 2, 1, 1, 1, 0 });

        public event EventHandler<AgentFoundEventArgs> AgentFound;
        public event EventHandler<ExceptionRaisedEventArgs> ExceptionRaised;

        /// <summary>Sends the request and reports answers until interval milliseconds have passed.</summary>
        public void Discover(VersionCode version, IPEndPoint broadcastAddress, OctetString community, int interval)
        {
            if (broadcastAddress == null)
            {
                throw new ArgumentNullException("broadcastAddress");
            }
            int requestId = Messenger.NextRequestId;
            byte[] bytes;
            if (version == VersionCode.V3)
            {
                bytes = new Discovery(Messenger.NextMessageId, requestId).ToBytes();
            }
            else
            {
                bytes = new GetRequestMessage(requestId, version, community, new List<Variable> { new Variable(SysDescr) }).ToBytes();
            }
            using (Socket socket = new Socket(broadcastAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                if (broadcastAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                }
                socket.SendTo(bytes, broadcastAddress);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(interval);
                byte[] buffer = new byte[65536];
                while (true)
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0 || !socket.Poll(left * 1000, SelectMode.SelectRead))
                    {
                        return;
                    }
                    EndPoint remote = new IPEndPoint(broadcastAddress.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    try
                    {
                        int count = socket.ReceiveFrom(buffer, ref remote);
                        foreach (ISnmpMessage message in MessageFactory.ParseMessages(buffer, 0, count, new UserRegistry()))
                        {
                            if (message.RequestId != requestId || message.Pdu.ErrorStatus.ToInt32() != 0)
                            {
                                continue;
                            }
                            EventHandler<AgentFoundEventArgs> handler = AgentFound;
                            if (handler != null)
                            {
                                Variable variable = message.Pdu.TypeCode == SnmpType.ReportPdu || message.Pdu.Variables.Count == 0 ? null : message.Pdu.Variables[0];
                                handler(this, new AgentFoundEventArgs((IPEndPoint)remote, variable));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        EventHandler<ExceptionRaisedEventArgs> handler = ExceptionRaised;
                        if (handler != null)
                        {
                            handler(this, new ExceptionRaisedEventArgs(e));
                        }
                    }
                }
            }
        }
    }
}
