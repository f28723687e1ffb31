/*
 * Carries an error message and the response text returned with the error, both set once through
 * the constructor and exposed read-only.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// エラー情報
    /// </summary>
    public class HttpErrorInfo
    {
        //エラーメッセージ
        private string m_ErrorMessage;
        //エラー時に返却されたresponse要素
        private string m_ErrorResource;
        
        /// <summary>
        /// The errorResponse argument is stored as ErrorResource; neither value can change after
        /// construction.
        /// </summary>
        public HttpErrorInfo(string errorMessage, string errorResponse)
        {
            m_ErrorMessage = errorMessage;
            m_ErrorResource = errorResponse;
        }

        /// <summary>
        /// Accessor of ErrorMessage.
        /// </summary>
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
        }
        /// <summary>
        /// Accessor of ErrorResource.
        /// </summary>
        public string ErrorResource
        {
            get { return m_ErrorResource; }
        }
    }
}
