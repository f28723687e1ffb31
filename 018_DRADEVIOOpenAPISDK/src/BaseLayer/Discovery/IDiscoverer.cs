namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Defines the methods and properties for a discoverer interface
    /// </summary>
    interface IDiscoverer
    {
        /// <summary>
        /// Receive state the discoverer exposes; read-only through this interface.
        /// </summary>
        ReceiveStateObject Setting
        {
            get;
        }
    }
}
