using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// Request
    /// </summary>
    class RequestContainer
    {
        /// <summary>
        /// Request (string)
        /// </summary>
        public string requestString;
        /// <summary>
        /// Request (Byte Train)
        /// </summary>
        public Byte[] requestByte;
        /// <summary>
        /// Length
        /// </summary>
        public Int32 requestLength;

    }
}
