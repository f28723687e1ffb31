/*
 * Holds the authentication key that an application delete request carries as its operator
 * information; the key is a plain string with no checks and stays null until it is set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteApplicationNS
{
    public class OperatorInfo
    {
        #region private member
        private string m_AuthKey;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化OperatorInfo类
        /// </summary>
        public OperatorInfo()
        {
        }
        #endregion
        #region public member
        /// <summary>
        /// 認証管理形式は認証用KEY
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey;  }
            set { m_AuthKey = value; }
        }
        #endregion
    }
}
