namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Class which defines ApplicationErrorMessage
    /// </summary>
    public class ApplicationErrorMessage
    {
        /// <summary>
        /// The doubled backslashes leave one literal backslash followed by a colon in the string,
        /// which is part of the message text; do not reduce them.
        /// </summary>
        public const string RESPONSE_PROCESS_NOT_REGISTERED = "The event handler is not registered\\: ";

        public const string NO_RESPONSE_DATA = "There was no response data from the application\\: ";

        public const string RESPONSE_EXCEPTION = "Internal exception.\\:";

        public const string NO_SESSIONID_FROM_APP = "There was no Session ID from the application\\: ";

        public const string SESSION_NOT_ESTABLISHED = "A session is not established to the application\\: ";

        /// <summary>
        /// Each doubled backslash becomes a single literal backslash in the string; these are kept
        /// in the message text as they stand.
        /// </summary>
        public const string APPLICATION_ERROR_DESCRIPTION = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\";

        /// <summary>
        /// Default constructor hides the default public constructor
        /// Use lock(that can't be instantiated) to unify style of 
        /// all constants classes    
        /// </summary>  
        private ApplicationErrorMessage()
        { 
        }
    }
}
