/*
 * Protocol violation exception in the SDK family. It derives from the invalid-operation exception,
 * so the parameterless form takes that class's default message.
 */
using System.Runtime.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryProtocolViolationException : SDKLibraryInvalidOperationException
    {
        public SDKLibraryProtocolViolationException()
        {
        }

        public SDKLibraryProtocolViolationException(string message)
            : base(message)
        {
        }

        protected SDKLibraryProtocolViolationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
