using System;
using System.Net.Sockets;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Util
{
    /// <summary>
    /// DNS̃ALXNX
    /// </summary>
    /// 
    internal class DnsUtil
    {
        #region [萔]
        /// <summary>
        /// z̃pX
        /// </summary>
        public const string DEFAULT_HOST_IPADDRESS = "0.0.0.0";
        #endregion

        #region RXgN^
        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        private DnsUtil()
        {

        }
        #endregion

        #region [GetHostName()\bh]
        /// <summary>
        /// z̃[̎擾
        /// </summary>
        /// <returns>z[</returns>
        public static string GetHostName()
        {
            try
            {
                return Dns.GetHostName();
            }
            catch (Exception)
            {
                // Any resolver failure gives an empty string. That empty string is then passed on
                // as the host name by GetHostIPAddress and GetOwnIPAddress.
                return string.Empty;
            }
        }
        #endregion
        
        #region [GetHostIPAddressByName()\bh]
        /// <summary>
        /// z̃[ɑ΂an擾
        /// </summary>
        /// <param name="hostName">[</param>
        /// <returns>[ɑ΂IP</returns>
        public static string GetHostIPAddressByName(string hostName)
        {
            try
            {
                return Dns.GetHostByName(hostName).AddressList[0].ToString();
            }
            catch (Exception)
            {
                return DEFAULT_HOST_IPADDRESS;
            }
        }
        #endregion

        #region [GetHostIPAddress()\bh]
        /// <summary>
        /// ẑIPAhXНB
        /// </summary>
        /// <returns>ẑIPAhX</returns>
        public static string GetHostIPAddress()
        {
            return GetHostIPAddressByName(GetHostName());
        }
        #endregion

        #region [GetOwnIPAddress()\bh]
        /// <summary>
        /// ̃NXClɂs\悤ȎgpIPAhX̎擾Ԃ
        /// </summary>
        /// <param name="logIpAddress">IP address written to the log</param>
        /// <param name="logObject">logger, may be null</param>
        /// <returns>pIPAhX</returns>
        public static string GetOwnIPAddress(string logIpAddress, LoggingAbstract logObject)
        {

            // The exit trace sits in the finally block, so it is written on every way out of the
            // method.
            TraceLog(logIpAddress, "-> GetOwnIPAddress()", logObject);

            try
            {
                string hostName = GetHostName();
                DebugLog(logIpAddress, "Host name = [" + hostName + "]", logObject);

                string hostIPAddress = GetHostIPAddressByName(hostName);
                DebugLog(logIpAddress, "Host IP Address = [" + hostIPAddress + "]", logObject);

                return hostIPAddress;
            }
            finally
            {
                TraceLog(logIpAddress, "<- GetOwnIPAddress()", logObject);
            }
        }

        private static void DebugLog(string ipAddress, string logMessage, LoggingAbstract logObject)
        {
            // A null logger skips the message, which makes logging optional for callers.
            if (logObject != null)
            {
                logObject.Debug(ipAddress, logMessage, null);
            }
        }

        private static void TraceLog(string ipAddress, string logMessage, LoggingAbstract logObject)
        {
            if (logObject != null)
            {
                logObject.Trace(ipAddress, logMessage, null);
            }
        }

        #endregion
    }
}
