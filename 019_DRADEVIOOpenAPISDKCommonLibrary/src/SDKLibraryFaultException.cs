/*
 * Exception for a fault response from the MFP that keeps the fault code, the fault string and a
 * FaultDetail object. The parameterless form uses a fixed message and leaves all three null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryFaultException : SDKLibraryException
    {
        private string m_FaultCode;
        private string m_FaultString;
        private FaultDetail m_Detail;

        public SDKLibraryFaultException()
            : base("Response from MFP is fault.")
        {
        }

        /// <summary>
        /// faultCode must not be null, because ToString is called on it to build the message.
        /// Example: Client and Bad request give "Client returns fault. Bad request. See Detail
        /// property for details of fault. ".
        /// </summary>
        public SDKLibraryFaultException(string faultCode, string faultString, FaultDetail detail)
            : base(string.Format("{0} returns fault. {1}. See Detail property for details of fault. ", faultCode.ToString(), faultString))
        {
            this.m_FaultCode = faultCode;
            this.m_FaultString = faultString;
            this.m_Detail = detail;
        }

        public string FaultCode
        {
            get
            {
                return this.m_FaultCode;
            }
        }

        public string FaultString
        {
            get
            {
                return this.m_FaultString;
            }
        }

        public FaultDetail Detail
        {
            get
            {
                return this.m_Detail;
            }
        }
    }
}
