using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// SDK Library Not Supported Exception
    /// </summary>
    public class SDKLibraryNotSupportedException : SDKLibraryException
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SDKLibraryNotSupportedException()
            : base("Specified method is not supported.")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        public SDKLibraryNotSupportedException(string message)
            : base(message) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="innerException">Internal exception information</param>
        public SDKLibraryNotSupportedException(string message, Exception innerException)
            : base(message, innerException) { }

        #endregion

        #region Protected .NET Constructor
        /// <summary>
        /// This constructor supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        protected SDKLibraryNotSupportedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
