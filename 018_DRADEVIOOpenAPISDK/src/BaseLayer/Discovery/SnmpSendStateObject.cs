namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Parameters of one SNMP broadcast thread
    /// </summary>
    internal class SnmpSendStateObject
    {
        /// <summary>
        /// Broadcast address the request goes to
        /// </summary>
        public string BroadCastAddress;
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
        /// Report each device as soon as it answers
        /// </summary>
        public bool ImmediatelyReport;
    }
}
