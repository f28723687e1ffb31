using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// One parameter check error: the element it concerns, its error code and the errors of
    /// its child elements (a tree that follows the message's element path).
    /// </summary>
    public class ParameterError
    {
        private ErrorCodeList errorCode;
        private string elementName;
        private ArrayList parameterErrorLst;

        public ParameterError()
        {
        }

        public ParameterError(ErrorCodeList errorCode, string elementName, ArrayList parameterErrorLst)
        {
            this.errorCode = errorCode;
            this.elementName = elementName;
            this.parameterErrorLst = parameterErrorLst;
        }

        public ErrorCodeList ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public string ElementName
        {
            get { return elementName; }
            set { elementName = value; }
        }

        public ArrayList ParameterErrorLst
        {
            get { return parameterErrorLst; }
            set { parameterErrorLst = value; }
        }
    }
}
