/*
 * SDK-specific out-of-memory exception deriving from SDKLibraryException, with the standard
 * exception constructor set: a fixed default message, a custom message, a message with an inner
 * exception, and a protected serialization constructor used when the exception is deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryOutOfMemoryException : SDKLibraryException
    {
        public SDKLibraryOutOfMemoryException()
            : base("Insufficient memory to continue the execution of the program.")
        {
        }

        public SDKLibraryOutOfMemoryException(string message)
            : base(message)
        {
        }

        public SDKLibraryOutOfMemoryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SDKLibraryOutOfMemoryException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context)
        {
        }
    }
}
