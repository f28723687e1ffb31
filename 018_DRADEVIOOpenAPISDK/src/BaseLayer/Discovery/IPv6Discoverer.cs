/*
 * Sends one SNMP probe over IPv6 UDP and reports each agent that answers through the AgentFound
 * event. Discover builds either an SNMPv3 discovery message or a get request for one fixed
 * variable and sends it to the given endpoint. It then reads replies on the same thread until a
 * socket error ends the loop, which normally happens when the receive timeout set from interval
 * runs out. Each datagram is parsed and matched against the request id saved in _requestId, and
 * each call overwrites that id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using Lextm.SharpSnmpLib.Security;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    class IpV6Discoverer : Discoverer, IDiscoverer
    {
        private long _active;
        private const long Active = 1;
        private const long Inactive = 0;
        private int _requestId;
        GetRequestMessage _message;
        private readonly IList<Variable> _defaultVariables;
        /// <summary>
        /// Winsock error code for a connection reset; on UDP this can follow an ICMP
        /// port-unreachable reply to an earlier send, and Receive ignores it and keeps reading.
        /// </summary>
        private const int WSAECONNRESET = 10054;
        ReceiveStateObject _setting;


        public IpV6Discoverer(ReceiveStateObject setting)
        {
            this._setting = setting;
            this._defaultVariables = new List<Variable>();
            // The get request sent for non-V3 versions asks for this one variable, and a matching
            // reply's first variable is passed to AgentFound.
            this._defaultVariables.Add(new Variable(new ObjectIdentifier(new uint[] { 1, 3, 6, 1, 2, 1, 1, 1, 0 })));
        }

        public ReceiveStateObject Setting
        {
            get 
            {
                return _setting;
            }
        }

        /// <summary>
        /// Discovers the specified version.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="broadcastAddress">The broadcast address.</param>
        /// <param name="community">The community.</param>
        /// <param name="interval">The interval.</param>
        public void Discover(VersionCode version, IPEndPoint broadcastAddress, OctetString community, int interval)
        {
            if (broadcastAddress == null)
            {
                throw new ArgumentNullException("broadcastAddress");
            }

            // Stored so that HandleMessage can drop replies whose request id differs.
            _requestId = Messenger.NextRequestId;
            byte[] buffer;
            // V3 sends a discovery message with no community or variables; every other version
            // sends a get request carrying the community string.
            if (version == VersionCode.V3)
            {
                Lextm.SharpSnmpLib.Messaging.Discovery discovery = new Lextm.SharpSnmpLib.Messaging.Discovery(Messenger.NextMessageId, _requestId);
                buffer = discovery.ToBytes();
            }
            else
            {
                _message = new GetRequestMessage(_requestId, version, community, _defaultVariables);
                buffer = _message.ToBytes();
            }
            
            Socket socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp);
            try
            {
            // The receive timeout is in milliseconds: when no datagram arrives for interval ms,
            // ReceiveFrom throws a timeout SocketException, which ends the receive loop.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, interval);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);

                EndPoint remoteEndPoint = new IPEndPoint(IPAddress.IPv6Any, 0);

                int requests = socket.SendTo(buffer, buffer.Length, SocketFlags.None, broadcastAddress);

                // Runs on the calling thread, so Discover returns only after the loop stops, and
                // the finally then closes the socket.
                AsyncReceive(socket);
            }
            finally
            {
                socket.Close();
            }
        }

        /// <summary>
        /// Occurs when [agent found].
        /// </summary>
        public event EventHandler<AgentFoundEventArgs> AgentFound;
        /// <summary>
        /// Occurs when [exception raised].
        /// </summary>
        public event EventHandler<ExceptionRaisedEventArgs> ExceptionRaised;

        /// <summary>
        /// Processes the specified argument.
        /// </summary>
        /// <param name="socket">The socket.</param>
        private void AsyncReceive(Object socket)
        {
            Receive((Socket)socket);
        }

        private void Receive(Socket socket)
        {
            while (true)
            {
                EndPoint remoteEndPoint = new IPEndPoint(IPAddress.IPv6Any, 0);
                try
                {
                    byte[] buffer = new byte[1024];
                    int number = socket.ReceiveFrom(buffer, ref remoteEndPoint);
                    if (number > 0)
                    {
                         string strIP = ((IPEndPoint)(remoteEndPoint)).Address.ToString();
                    }
                    MessageParams param = new MessageParams(buffer, number, remoteEndPoint);
                    // Parse errors from HandleMessage are not SocketException, so they leave
                    // Receive and Discover, after the finally has closed the socket.
                    HandleMessage(param);
                }
                catch (SocketException ex)
                {
                    // A connection reset is skipped and the loop reads again. For any other error,
                    // _active is private, starts at Inactive and is only read here, so the
                    // exchange returns Inactive, ExceptionRaised fires and the loop ends; a
                    // timeout takes this path.
                    if (ex.ErrorCode != WSAECONNRESET)
                    {
                        long caught = Interlocked.CompareExchange(ref _active, Inactive, Active);
                        if (caught == Inactive)
                        {
                            HandleException(ex);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void HandleException(Exception exception)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between check and call cannot cause a NullReferenceException.
            EventHandler<ExceptionRaisedEventArgs> handler = ExceptionRaised;
            if (handler == null)
            {
                return;
            }

            handler(this, new ExceptionRaisedEventArgs(exception));
        }

        private void HandleMessage(object o)
        {
            HandleMessage((MessageParams) o);
        }

        private void HandleMessage(MessageParams param)
        {
            IList<ISnmpMessage> messages = MessageFactory.ParseMessages(param.Bytes, 0, param.Number, new UserRegistry());
            foreach (ISnmpMessage message in messages)
            {
                // A Report PDU is the reply to the V3 discovery message and carries none of the
                // requested variables, so AgentFound gets null in their place.
                if (message.Pdu.TypeCode == SnmpType.ReportPdu)
                {
                    ISnmpMessage msg = message as ISnmpMessage;
                    int requestId = msg.RequestId;
                    ErrorCode errorCodeMsg = msg.Pdu.ErrorStatus.ToErrorCode();
                    if (requestId != this._requestId || errorCodeMsg != ErrorCode.NoError)
                    {
                        continue;
                    }
                    EventHandler<AgentFoundEventArgs> handler = AgentFound;
                    if (handler != null)
                    {
                        handler(this, new AgentFoundEventArgs(param.Sender, null));
                    }
                    continue;
                }

                // This check runs only for non-Report messages, which raise AgentFound with their
                // first variable.
                ISnmpMessage message1 = message as ISnmpMessage;
                if (message1.RequestId != this._requestId || message1.Pdu.ErrorStatus.ToInt32() != 0)
                {
                    continue;
                }
                EventHandler<AgentFoundEventArgs> handler1 = AgentFound;
                if (handler1 != null)
                {
                    handler1(this, new AgentFoundEventArgs(param.Sender, message1.Pdu.Variables[0]));
                }
            }
        }
    }
}
