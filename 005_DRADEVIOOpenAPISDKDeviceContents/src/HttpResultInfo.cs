namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    /// <summary>
    /// Http result information class.
    /// </summary>
    public class HttpResultInfo
    {
        /// <summary>
        /// True only on a 2xx reply; when false, ErrorInfomation is set.
        /// </summary>
        private bool m_TotalStatus;
        /// <summary>
        /// Status line as HTTP/1.1 code text, for example HTTP/1.1 404 Not Found, in both success
        /// and error results.
        /// </summary>
        private string m_HttpResponse = null;
        /// <summary>
        /// Null on success; set only for an HTTP protocol error.
        /// </summary>
        private HttpErrorInfo m_HttpErrorInfo = null;

        /// <summary>
        /// Process Result
        /// </summary>
        public bool TotalStatus
        {
            get { return m_TotalStatus; }
            set { m_TotalStatus = value; }
        }

        /// <summary>
        /// Status-Line of HTTP Response
        /// </summary>
        public string HttpResponse
        {
            get { return m_HttpResponse; }
            set { m_HttpResponse = value; }
        }

        /// <summary>
        /// Error information (If HTTP Response code is error.)
        /// </summary>
        public HttpErrorInfo ErrorInfomation
        {
            get { return m_HttpErrorInfo; }
            set { m_HttpErrorInfo = value; }
        }

    }
}
