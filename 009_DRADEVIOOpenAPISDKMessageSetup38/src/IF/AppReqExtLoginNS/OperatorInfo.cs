/*
 * Holds the user name and password for a login as plain strings. Both are stored and returned
 * exactly as given, with no trimming or checks, and stay null until a caller sets them.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLoginNS
{
    public class OperatorInfo
    {

        public OperatorInfo()
        {
        }

        /// <summary> 
        /// UserName
        /// </summary>
        private string m_UserName;
        /// <summary> 
        /// UserPassword
        /// </summary>
        private string m_UserPassword;

        /// <summary> 
        /// UserName的存取子
        /// </summary>
        public string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }

        /// <summary> 
        /// UserPassword的存取子
        /// </summary>
        public string UserPassword
        {
            set { m_UserPassword = value; }
            get { return m_UserPassword; }
        }
    }
}
