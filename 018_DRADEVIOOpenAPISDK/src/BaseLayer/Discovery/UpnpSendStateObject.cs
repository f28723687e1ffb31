namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Parameters of one UPnP search thread
    /// </summary>
    internal class UpnpSendStateObject
    {
        /// <summary>
        /// Multicast TTL (hop limit)
        /// </summary>
        public int Ttl;
        /// <summary>
        /// Search time in milliseconds
        /// </summary>
        public int Timeout;
        /// <summary>
        /// Report each device as soon as it answers
        /// </summary>
        public bool ImmediatelyReport;
        /// <summary>
        /// IPv6: search the link-local group
        /// </summary>
        public bool IPv6_LinkLocal;
        /// <summary>
        /// IPv6: search the site-local group
        /// </summary>
        public bool IPv6_SiteLocal;
    }
}
