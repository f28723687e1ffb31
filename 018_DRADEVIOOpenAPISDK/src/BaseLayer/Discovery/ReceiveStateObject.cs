using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Receive state of a discovery reply (UPnP, SNMP)
    /// </summary>
    internal class ReceiveStateObject
    {
        /// <summary>
        /// Receive buffer size (one datagram)
        /// </summary>
        public const int BUFFER_SIZE = 8192;

        private byte[] m_Buffer = new byte[BUFFER_SIZE];

        /// <summary>
        /// Receiving socket
        /// </summary>
        public Socket Socket;
        /// <summary>
        /// Remote end point of the receive
        /// </summary>
        public EndPoint TempRemoteEP;
        /// <summary>
        /// Event set when the receive ends
        /// </summary>
        public ManualResetEvent MREvent;
        /// <summary>
        /// Report each device as soon as it answers
        /// </summary>
        public bool ImmediatelyReport;
        /// <summary>
        /// SNMP community name (v1/v2c)
        /// </summary>
        public string CommunityName;
        /// <summary>
        /// SNMP user name (v3)
        /// </summary>
        public string UserName;
        /// <summary>
        /// SNMP context name (v3)
        /// </summary>
        public string ContextName;
        /// <summary>
        /// SNMP v3 is used
        /// </summary>
        public bool IsVerison3;
        /// <summary>
        /// SNMP session timeout
        /// </summary>
        public int SessionTimeout;
        /// <summary>
        /// SNMP retry count
        /// </summary>
        public int RetryCount;

        /// <summary>
        /// Receive buffer
        /// </summary>
        public byte[] Buffer
        {
            get { return m_Buffer; }
        }

        /// <summary>
        /// Receive buffer size
        /// </summary>
        public int BufferSize
        {
            get { return m_Buffer.Length; }
        }
    }
}
