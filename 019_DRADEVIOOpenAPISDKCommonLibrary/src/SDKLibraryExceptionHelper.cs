/*
 * Converts a general .NET or SDK exception into the matching SDKLibraryException subtype, so
 * callers deal with one exception family. GetSDKLibraryException picks a branch by the exception's
 * short runtime type name, copies the fields each target type accepts, and then carries Source and
 * HelpLink across. An SdkException is unwrapped through its InnerException recursively. Exceptions
 * already in the SDKLibrary family are thrown again instead of being returned. Any other type
 * becomes a plain SDKLibraryException with the original message and inner exception.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryExceptionHelper
    {
        public SDKLibraryExceptionHelper()
        {
        }

        /// <summary>
        /// Returns the converted exception for the caller to use. Only the already-converted branch
        /// throws from inside this method.
        /// </summary>
        public static SDKLibraryException GetSDKLibraryException(Exception ex)
        {
            // A null argument is not treated as an error here: the method returns, without
            // throwing, an SDKLibraryArgumentNullException whose parameter name is ex.
            if (ex == null)
                return new SDKLibraryArgumentNullException("ex");
            SDKLibraryException result = null;
            // This is the short class name without a namespace, and matching is exact. A class
            // derived from one of the listed types but carrying its own name goes to the default
            // branch, not to its parent's branch.
            string typeName = ex.GetType().Name;
            switch (typeName)
            {
                case "ArgumentException":
                    ArgumentException argumentException = (ArgumentException)ex;
                    // The original message is replaced by a fixed text. Only ParamName and the
                    // inner exception survive.
                    result = new SDKLibraryArgumentException("Value does not fall within the expected range.", argumentException.ParamName, ex.InnerException);
                    break;
                case "ArgumentNullException":
                    ArgumentNullException argumentNullException = (ArgumentNullException)ex;
                    // Only the parameter name is kept. The original message and inner exception
                    // are dropped.
                    result = new SDKLibraryArgumentNullException(argumentNullException.ParamName);
                    break;
                case "ArgumentOutOfRangeException":
                    ArgumentOutOfRangeException argumentOutOfRangeException = (ArgumentOutOfRangeException)ex;
                    // ParamName and ActualValue are kept, and the message is replaced by a fixed
                    // text.
                    result = new SDKLibraryArgumentOutOfRangeException(argumentOutOfRangeException.ParamName, argumentOutOfRangeException.ActualValue, "Specified argument was out of the range of valid values.");
                    break;
                case "DirectoryNotFoundException":
                    System.IO.DirectoryNotFoundException directoryNotFoundException = (System.IO.DirectoryNotFoundException)ex;
                    result = new SDKLibraryDirectoryNotFoundException(ex.Message, ex.InnerException);
                    break;
                case "FileNotFoundException":
                    System.IO.FileNotFoundException fileNotFoundException = (System.IO.FileNotFoundException)ex;
                    // The message becomes a fixed text, while FileName and the inner exception are
                    // kept.
                    result = new SDKLibraryFileNotFoundException("Unable to find the specified file.", fileNotFoundException.FileName, ex.InnerException);
                    break;
                case "InvalidOperationException":
                    System.InvalidOperationException invalidOperationException = (System.InvalidOperationException)ex;
                    result = new SDKLibraryInvalidOperationException(invalidOperationException.Message, invalidOperationException.InnerException);
                    break;
                case "IOException":
                    System.IO.IOException ioException = (System.IO.IOException)ex;
                    result = new SDKLibraryIOException(ioException.Message, ioException.InnerException);
                    break;
                case "NotSupportedException":
                    NotSupportedException notSupportedException = (NotSupportedException)ex;
                    result = new SDKLibraryNotSupportedException(notSupportedException.Message, notSupportedException.InnerException);
                    break;
                case "ObjectDisposedException":
                    ObjectDisposedException objectDisposedException = (ObjectDisposedException)ex;
                    // Only ObjectName is carried over. The message and inner exception are not
                    // passed on.
                    result = new SDKLibraryObjectDisposedException(objectDisposedException.ObjectName);
                    break;
                case "OutOfMemoryException":
                    OutOfMemoryException outOfMemoryException = (OutOfMemoryException)ex;
                    result = new SDKLibraryOutOfMemoryException(outOfMemoryException.Message, outOfMemoryException.InnerException);
                    break;
                case "PathTooLongException":
                    System.IO.PathTooLongException pathTooLongException = (System.IO.PathTooLongException)ex;
                    result = new SDKLibraryPathTooLongException(pathTooLongException.Message, pathTooLongException.InnerException);
                    break;
                case "ProtocolViolationException":
                    System.Net.ProtocolViolationException protocolViolationException = (System.Net.ProtocolViolationException)ex;
                    // Only the message is kept; the inner exception is not passed on.
                    result = new SDKLibraryProtocolViolationException(protocolViolationException.Message);
                    break;
                case "SecurityException":
                    System.Security.SecurityException securityException = (System.Security.SecurityException)ex;
                    // Besides the message and permission type, the granted set, refused set and
                    // permission state are copied through setters after construction.
                    SDKLibrarySecurityException sdkSecurityException = new SDKLibrarySecurityException(securityException.Message, securityException.PermissionType);
                    sdkSecurityException.SetGrantedSet(securityException.GrantedSet);
                    sdkSecurityException.SetRefusedSet(securityException.RefusedSet);
                    sdkSecurityException.SetPermissionState(securityException.PermissionState);
                    result = sdkSecurityException;
                    break;
                case "SocketException":
                    System.Net.Sockets.SocketException socketException = (System.Net.Sockets.SocketException)ex;
                    // Only the numeric ErrorCode is kept. The message text and inner exception are
                    // not passed on.
                    result = new SDKLibrarySocketException(socketException.ErrorCode);
                    break;
                case "UnauthorizedAccessException":
                    System.UnauthorizedAccessException unauthorizedAccessException = (System.UnauthorizedAccessException)ex;
                    result = new SDKLibraryUnauthorizedAccessException(unauthorizedAccessException.Message, unauthorizedAccessException.InnerException);
                    break;
                case "WebException":
                    System.Net.WebException webException = (System.Net.WebException)ex;
                    // Status and the response object are kept along with the message and inner
                    // exception.
                    result = new SDKLibraryWebException(webException.Message, webException.InnerException, webException.Status, webException.Response);
                    break;
                case "XmlException":
                    System.Xml.XmlException xmlException = (System.Xml.XmlException)ex;
                    result = new SDKLibraryXmlException(xmlException.Message, xmlException.InnerException, xmlException.LineNumber, xmlException.LinePosition);
                    break;
                case "SdkException":
                    DRADEVIO.OpenAPISDK.Common.SdkException.SdkException sdkException = (DRADEVIO.OpenAPISDK.Common.SdkException.SdkException)ex;
                    // Converts the inner exception instead, recursively, so nested SdkExceptions
                    // collapse to their innermost cause. This early return skips the Source and
                    // HelpLink copy for the outer exception, so the result carries the inner
                    // exception's values.
                    if (sdkException.InnerException != null)
                        return SDKLibraryExceptionHelper.GetSDKLibraryException(sdkException.InnerException);
                    // An SdkException without an inner exception becomes an invalid-operation
                    // exception carrying only its message.
                    result = new SDKLibraryInvalidOperationException(sdkException.Message);
                    break;
                case "SDKLibraryArgumentException":
                case "SDKLibraryArgumentNullException":
                case "SDKLibraryArgumentOutOfRangeException":
                case "SDKLibraryDirectoryNotFoundException":
                case "SDKLibraryException":
                case "SDKLibraryFileNotFoundException":
                case "SDKLibraryInvalidOperationException":
                case "SDKLibraryIOException":
                case "SDKLibraryNotSupportedException":
                case "SDKLibraryObjectDisposedException":
                case "SDKLibraryOutOfMemoryException":
                case "SDKLibraryPathTooLongException":
                case "SDKLibraryProtocolViolationException":
                case "SDKLibrarySecurityException":
                case "SDKLibrarySocketException":
                case "SDKLibraryUnauthorizedAccessException":
                case "SDKLibraryWebException":
                case "SDKLibraryXmlException":
                    // Already-converted exceptions are not wrapped again. The same object is
                    // thrown from here, so the method never returns for these types.
                    throw ex;
                default:
                    // Fallback for every other type, including unlisted framework exceptions. The
                    // message and inner exception are kept in a plain SDKLibraryException.
                    result = new SDKLibraryException(ex.Message, ex.InnerException);
                    break;
            }
            // Applied to every result built above. Result is non-null here because each branch
            // that reaches this point assigns it before break.
            result.Source = ex.Source;
            result.HelpLink = ex.HelpLink;
            return result;
        }
    }
}
