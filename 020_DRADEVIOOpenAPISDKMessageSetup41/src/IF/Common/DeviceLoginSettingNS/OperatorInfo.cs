/*
 * Holds an operator's user name and password as two strings. Copies and compares them field by
 * field, with null treated as a distinct value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// 制御担当者情報
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Both fields stay null until set, because the constructor assigns nothing.
        /// </summary>
        private String m_UserName;
        private String m_UserPassword;

        /// <summary>デフォルトコンストラクタ。</summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public OperatorInfo Clone()
        {
            // Both strings are immutable, so copying their references gives a copy that later
            // assignments on either side cannot affect.
            var _OperatorInfo = new OperatorInfo();
            _OperatorInfo.UserName = this.m_UserName;
            _OperatorInfo.UserPassword = this.m_UserPassword;
            return _OperatorInfo;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument falls to the else branch and returns false. Otherwise each field
            // must be null on both sides or equal on both sides.
            if (obj != null)
            {
				if (this.m_UserName == null && obj.UserName != null || this.m_UserName != null && obj.UserName == null)
				{
 					 return false;
				}
				// The name is compared ordinally and case-sensitively, so "Admin" and "admin"
				// differ.
				if (this.m_UserName != null && obj.UserName != null && !obj.UserName.Equals(this.m_UserName))
				{
 					 return false;
				}
				if (this.m_UserPassword == null && obj.UserPassword != null || this.m_UserPassword != null && obj.UserPassword == null)
				{
 					 return false;
				}
				// The password is compared by the same ordinal rule as the name.
				if (this.m_UserPassword != null && obj.UserPassword != null && !obj.UserPassword.Equals(this.m_UserPassword))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            // Reached only when both fields matched.
            return true;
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
