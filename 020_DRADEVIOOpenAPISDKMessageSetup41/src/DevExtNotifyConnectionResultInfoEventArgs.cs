using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DevRptExtNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library
{
    /// <summary>
    /// This is EventArgs class of Custom Control SSO connection result.
    /// </summary>
    public class DevExtNotifyConnectionResultInfoEventArgs : System.EventArgs
    {
        /// <summary>
        /// IP address.
        /// </summary>
        public string IPAddress;
        /// <summary>
        /// Class of report messages.
        /// </summary>
        public DevRptExtNotifyConnectionResultInfo Report;
    }
}
