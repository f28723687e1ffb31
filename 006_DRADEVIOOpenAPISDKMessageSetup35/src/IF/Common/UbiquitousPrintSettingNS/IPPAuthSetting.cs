/*
 * Holds two string values, a user name and a password, with a copy method and a value comparison.
 * Clone and Equals reach the other instance through its properties, which read and write the two
 * fields directly, so a new field must be added to both methods or copies and comparisons will
 * ignore it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS
{
    /// <summary>
    /// IPP認証情報
    /// </summary>
    public class IPPAuthSetting
    {
        #region プライベート変数

        /// <summary>
        /// 利用者名を設定または取得します。
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// パスワードを設定または取得します。
        /// </summary>
        private string m_Password;

        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IPPAuthSetting()
        {
        }

        /// <summary>
        /// 当クラスの複製を生成する。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public IPPAuthSetting Clone()
        {
            // The new instance starts with both fields null, so any field not assigned below would
            // stay null in the copy.
            IPPAuthSetting target = new IPPAuthSetting();
            // Strings are immutable, so sharing the same references gives a copy that cannot
            // change through the original.
            target.UserName = m_UserName;
            target.Password = m_Password;

            return target;
        }

        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(IPPAuthSetting obj)
        {
            // A null argument yields false rather than throwing.
            if (obj != null)
            {
                // Exactly one side null means unequal, while both null falls through and counts as
                // equal; for example, two freshly constructed instances compare as true.
                if (((m_UserName == null) && (obj.UserName != null)) ||
                    ((m_UserName != null) && (obj.UserName == null)))
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so "User" and "user" are unequal.
                if ((m_UserName != null) && (obj.UserName != null) && (!obj.UserName.Equals(m_UserName)))
                {
                    return false;
                }

                // The password follows the same null rule; checks run in order and stop at the
                // first difference.
                if (((m_Password == null) && (obj.Password != null)) ||
                    ((m_Password != null) && (obj.Password == null)))
                {
                    return false;
                }
                if ((m_Password != null) && (obj.Password != null) && (!obj.Password.Equals(m_Password)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 利用者名を設定または取得します。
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
        /// パスワードを設定または取得します。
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

        #endregion
    }
}
