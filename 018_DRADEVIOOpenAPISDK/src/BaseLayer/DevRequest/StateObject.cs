using System.IO;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// Receive state of a device request
    /// </summary>
    class StateObject
    {
        /// <summary>
        /// Receive buffer size
        /// </summary>
        public const int BufferSize = 1024;
        /// <summary>
        /// Content length
        /// </summary>
        public int contentLength;
        /// <summary>
        /// Header length
        /// </summary>
        public int headerLength;
        /// <summary>
        /// Keep-Alive connection
        /// </summary>
        public bool isKeepAlive;
        /// <summary>
        /// Device request list
        /// </summary>
        public DevReqDatList devReqDatList;
        /// <summary>
        /// Device stream
        /// </summary>
        public Stream devStream;
        /// <summary>
        /// Receive buffer
        /// </summary>
        public byte[] buffer = new byte[BufferSize];
        /// <summary>
        /// Content data
        /// </summary>
        public MemoryStream contentMemoryStream = new MemoryStream();
        /// <summary>
        /// HTTP header buffer
        /// </summary>
        public string httpHeaderBuffer = string.Empty;
    }
}
