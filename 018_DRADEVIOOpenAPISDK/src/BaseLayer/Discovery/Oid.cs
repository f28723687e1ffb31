using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// OIDs required for Search Device
    /// </summary>
    public class Oid
    {
        /// <summary>
        /// System Description
        /// </summary>
        public const string SYSDESCR = "1.3.6.1.2.1.1.1.0";
        /// <summary>
        /// System Object ID
        /// </summary>
        public const string SYSOBJECTID = "1.3.6.1.2.1.1.2.0";
        /// <summary>
        /// Interface type
        /// </summary>
        public const string IFTYPE = "1.3.6.1.2.1.2.2.1.3";
        /// <summary>
        /// Interface MTU
        /// </summary>
        public const string IFMTU = "1.3.6.1.2.1.2.2.1.4";
        /// <summary>
        /// Interface Speed
        /// </summary>
        public const string IFSPEED = "1.3.6.1.2.1.2.2.1.5";
        /// <summary>
        /// PC address(Mac address)
        /// </summary>
        public const string IFPHYADDRESS = "1.3.6.1.2.1.2.2.1.6";
        /// <summary>
        /// System running time
        /// </summary>
        public const string SYSUPTIME = "1.3.6.1.2.1.1.3.0";
        /// <summary>
        /// System name
        /// </summary>
        public const string SYSNAME = "1.3.6.1.2.1.1.5.0";
    }
}
