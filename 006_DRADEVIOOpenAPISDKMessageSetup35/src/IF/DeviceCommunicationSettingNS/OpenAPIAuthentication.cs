/*
 * Holds a user name and a password as plain strings. Clone copies both into a new instance, and
 * Equals requires both to match, with null matching only null. Both values are stored and compared
 * exactly as given.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 認証情報クラス
    /// </summary>
    public class OpenAPIAuthentication
    {
        /// <summary>
        /// ユーザー名
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIAuthentication()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public OpenAPIAuthentication Clone()
        {
            // Both fields are strings, so copying the references gives the clone values that later
            // changes to the source cannot affect.
            OpenAPIAuthentication ret = new OpenAPIAuthentication();
            ret.UserName = m_UserName;
            ret.Password = m_Password;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(OpenAPIAuthentication obj)
        {
            // A null argument returns false. The user name is checked first and the password
            // second, each with ordinal, case-sensitive equality, so "User" and "user" are
            // different names.
            if (obj != null)
            {
                if (m_UserName == null && obj.UserName != null)
                {
                    return false;
                }
                if (m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                if (m_UserName != null && obj.UserName != null && !obj.UserName.Equals(m_UserName))
                {
                    return false;
                }
                if (m_Password == null && obj.Password != null)
                {
                    return false;
                }
                if (m_Password != null && obj.Password == null)
                {
                    return false;
                }
                // The password uses the same ordinal check and is reached only after the user name
                // has already matched.
                if (m_Password != null && obj.Password != null && !obj.Password.Equals(m_Password))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ユーザー名プロパティ
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                m_UserName = value;
            }
        }
        /// <summary>
        /// パスワードプロパティ
        /// </summary>
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
    }
}
