/*
 * Holds a single authentication key string. It is stored and returned unchanged, without checks,
 * and stays null until a caller assigns it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS
{
    /// <summary>
    /// Class OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        private string m_AuthKey;

        public OperatorInfo()
        {
        }

        //-------------------- V4.11 Func.M.P.1 End

        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
