using System;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Arguments of a bye-bye (ssdp:byebye) notice
    /// </summary>
    public class cEventArgs_ByeBye : EventArgs
    {
        /// <summary>
        /// Device found
        /// </summary>
        public DeviceNetDescription deviceInfo;
        /// <summary>
        /// Location of the device description (LOCATION header)
        /// </summary>
        public string DeviceDescriptionURI;
    }
}
