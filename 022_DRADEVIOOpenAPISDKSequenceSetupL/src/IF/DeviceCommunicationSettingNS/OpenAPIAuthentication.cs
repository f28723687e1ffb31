/*
 * Holds a user name and password pair, with copying and value comparison. Clone builds a new
 * instance through the property setters. Equals compares the two strings field by field, so two
 * separately built instances with the same text count as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{

    /// <summary>OpenAPI認証設定</summary>
	/// <param name="userName">ステータスポーリングへの認証時に使用するユーザ名</param>
	/// <param name="password">ステータスポーリングへの認証時に使用するパスワード</param>
    /// <remarks></remarks>
    public class OpenAPIAuthentication
    {

        /// <summary>ユーザ名</summary>
        private string m_UserName;

        /// <summary>パスワード</summary>
        private string m_Password;

        public OpenAPIAuthentication()
        {
        }

        public OpenAPIAuthentication(string userName, string password)
        {
            m_UserName = userName;
            m_Password = password;
        }

        /// <summary>
        /// The copy gets the same string references. Strings are immutable, so a later assignment
        /// on either object does not affect the other.
        /// </summary>
        public OpenAPIAuthentication Clone()
        {
            OpenAPIAuthentication tTmp = new OpenAPIAuthentication();
            tTmp.UserName = m_UserName;
            tTmp.Password = m_Password;
            return tTmp;
        }

        /// <summary>
        /// This is an overload taking OpenAPIAuthentication, not an override of object.Equals, so
        /// calls through an object reference still compare references. A null argument returns
        /// false.
        /// </summary>
        public bool Equals(OpenAPIAuthentication obj)
        {
            if (obj != null)
            {
                // Each field passes only if both sides are null or both hold ordinal-equal text.
                // For example, null against "admin" fails here, while "admin" against "Admin"
                // fails at the next check.
                if (m_UserName == null && obj.UserName != null
                        || m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                if (m_UserName != null && obj.UserName != null
                        && !obj.UserName.Equals(m_UserName))
                {
                    return false;
                }
                if (m_Password == null && obj.Password != null
                        || m_Password != null && obj.Password == null)
                {
                    return false;
                }
                if (m_Password != null && obj.Password != null
                        && !obj.Password.Equals(m_Password))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>取得、設定するユーザ名を格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }

        /// <summary> パスワード プロパティ</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string Password
        {
            set { m_Password = value; }
            get { return m_Password; }
        }
    }
}
