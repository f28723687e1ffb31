/*
 * Holds the ID and No strings for an application in the account-map request. Both fields start as
 * null and are read and written only through their properties, which pass values through without
 * checks or conversion.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapNS
{
    /// <summary>
    /// Class ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_ID;

        private string m_No;

        public ApplicationRegistration()
        {
        }

        //-------------------- V4.11 Func.M.P.1 End

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
