/*
 * Wraps a single string, PrintWithoutAuth, with a Clone that copies it into a new instance and an
 * Equals that compares it by value, where null matches only null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// 認証なし印刷設定クラス
    /// </summary>
    public class PrintWithoutAuthSetting
    {
        /// <summary>
        /// 認証なし印刷
        /// </summary>
        private string m_PrintWithoutAuth;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintWithoutAuthSetting()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public PrintWithoutAuthSetting Clone()
        {
            PrintWithoutAuthSetting ret = new PrintWithoutAuthSetting();
            // Copying the string reference is enough, since strings are immutable; a null value
            // stays null in the copy.
            ret.PrintWithoutAuth = m_PrintWithoutAuth;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(PrintWithoutAuthSetting obj)
        {
            // A null argument returns false. Otherwise the values match only when both are null or
            // ordinally equal, so values that differ only in letter case are unequal.
            if (obj != null)
            {
                if (m_PrintWithoutAuth == null && obj.PrintWithoutAuth != null)
                {
                    return false;
                }
                if (m_PrintWithoutAuth != null && obj.PrintWithoutAuth == null)
                {
                    return false;
                }
                if (m_PrintWithoutAuth != null && obj.PrintWithoutAuth != null && !obj.PrintWithoutAuth.Equals(m_PrintWithoutAuth))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 認証なし印刷プロパティ
        /// </summary>
        public string PrintWithoutAuth
        {
            get
            {
                return m_PrintWithoutAuth;
            }
            set
            {
                m_PrintWithoutAuth = value;
            }
        }
    }
}
