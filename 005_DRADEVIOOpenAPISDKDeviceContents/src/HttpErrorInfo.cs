namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    /// <summary>
    /// Http error information class.
    /// </summary>
    public class HttpErrorInfo
    {
        /// <summary>
        /// Only filled in by the error path for an HTTP protocol error; stays null otherwise.
        /// </summary>
        private string m_ErrorMessage = null;
        /// <summary>
        /// Holds the absolute URI of the request that failed.
        /// </summary>
        private string m_ErrorResource = null;

        /// <summary>Error message</summary>
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        /// <summary>Resource in which an error occurred</summary>
        public string ErrorResource
        {
            get { return m_ErrorResource; }
            set { m_ErrorResource = value; }
        }

    }
}
