/*
 * Immutable record of one authentication server entry. The index and server name passed to the
 * constructor are returned unchanged by read-only properties; no range check is made on the index,
 * and the name may be null or empty.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// EnumAuthenticationServerから戻ってくる認証サーバーの情報を格納するクラス
    /// </summary>
    public class AuthenticationServerInfo
    {
        #region Member
        private int m_Index;
        private string m_ServerName;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationServerInfo(int index, string serverName)
        {
            m_Index = index;
            m_ServerName = serverName;
        }
        #endregion
        #region Method
        public int Index
        {
            get { return m_Index; }
        }
        public string ServerName
        {
            get { return m_ServerName; }
        }
        #endregion
    }
}
