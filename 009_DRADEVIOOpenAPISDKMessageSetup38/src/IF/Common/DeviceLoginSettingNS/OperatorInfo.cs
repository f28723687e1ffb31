/*
 * Carries a login name and password pair as two plain string properties with no checks; each
 * getter returns exactly what the last setter stored.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// 制御担当者情報
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Neither field has an initializer, so an instance built by the default constructor
        /// reports null for both until they are assigned.
        /// </summary>
        private String m_UserName;
        private String m_UserPassword;

        /// <summary>デフォルトコンストラクタ。</summary>
        public OperatorInfo()
        {
        }

        /// <summary>制御担当者のログイン名を取得、設定します。</summary>
        public String UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }

        /// <summary>制御担当者のパスワードを取得、設定します。</summary>
        public String UserPassword
        {
            get
            {
                return m_UserPassword;
            }
            set
            {
                this.m_UserPassword = value;
            }
        }
    }
}
