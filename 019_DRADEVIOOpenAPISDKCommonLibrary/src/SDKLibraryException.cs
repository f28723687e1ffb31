using System;
using System.Runtime.Serialization;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Base exception for errors raised by this library; it derives from SdkException so callers
    /// can catch all SDK errors through one type.
    /// </summary>
    public class SDKLibraryException : SdkException
    {
        public SDKLibraryException()
            : base()
        {
        }

        public SDKLibraryException(string message)
            : base(message)
        {
        }

        public SDKLibraryException(string message, Exception innerException)
            : base(message, innerException)
        {
            // Only copies Source when an inner exception is given, so the reported origin is where
            // the underlying failure was thrown.
            if (innerException != null)
            {
                Source = innerException.Source;
            }
        }

        /// <summary>
        /// <para>This API supports the .NET Framework infrastructure and is not intended to be used directly from your code.</para>
        /// </summary>
        protected SDKLibraryException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
