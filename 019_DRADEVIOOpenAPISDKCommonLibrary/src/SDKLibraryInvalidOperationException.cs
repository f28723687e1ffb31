/*
 * SDK counterpart of InvalidOperationException with the usual constructors: a default fixed
 * message, a custom message, a message with an inner exception, and a serialization constructor
 * that only defers to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryInvalidOperationException : SDKLibraryException
    {
        public SDKLibraryInvalidOperationException()
            : base("Operation is not valid due to the current state of the object.")
        {
        }

        public SDKLibraryInvalidOperationException(string message)
            : base(message)
        {
        }

        public SDKLibraryInvalidOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryInvalidOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
