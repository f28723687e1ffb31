namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// Message parameter
    /// </summary>
    class MsgParameter
    {
        /// <summary>
        /// Each constructor sets only one of errorCode or strValue. The other keeps its default:
        /// the enum's zero value or null.
        /// </summary>
        private ErrorCodeList errorCode;
        private string strMember;
        private string strValue;

        /// <summary>
        /// Constructor (Constraints mismatch)
        /// </summary>
        /// <param name="strMember">Parameter name</param>
        /// <param name="strValue">Parameter value</param>
        public MsgParameter(string strMember, string strValue)
        {
            // Used for a constraint mismatch, where the error code is left at its default.
            this.strMember = strMember;
            this.strValue = strValue;
        }

        /// <summary>
        /// Constructor (Error)
        /// </summary>
        /// <param name="strMember">Parameter name</param>
        /// <param name="errorCode">Error Code</param>
        public MsgParameter(string strMember, ErrorCodeList errorCode)
        {
            // Used for an error, where the value stays null.
            this.strMember = strMember;
            this.errorCode = errorCode;
        }

        /// <summary>
        /// Error code
        /// </summary>
        public ErrorCodeList ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        /// <summary>
        /// Parameter name
        /// </summary>
        public string StrMember
        {
            get { return strMember; }
            set { strMember = value; }
        }

        /// <summary>
        /// Parameter value
        /// </summary>
        public string StrValue
        {
            get { return strValue; }
            set { strValue = value; }
        }
    }
}
