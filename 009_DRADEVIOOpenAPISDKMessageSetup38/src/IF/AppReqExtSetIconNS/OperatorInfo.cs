/*
 * Stores the authentication key for an icon-setting request. It has the same shape as the
 * device-setting OperatorInfo but is a separate type, so one instance cannot be assigned to both
 * requests.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS
{
    public class OperatorInfo
    {

        //Member variables
        private string m_AuthKey;

        /// <summary>
        /// Member initialization
        /// </summary>
        public OperatorInfo()
        {
        }

        //Accessor
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
