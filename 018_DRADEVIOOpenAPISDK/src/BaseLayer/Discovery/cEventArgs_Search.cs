using System;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Arguments of a search result
    /// </summary>
    public class cEventArgs_Search : EventArgs
    {
        /// <summary>
        /// Device found
        /// </summary>
        public DeviceNetDescription deviceInfo;
    }
}
