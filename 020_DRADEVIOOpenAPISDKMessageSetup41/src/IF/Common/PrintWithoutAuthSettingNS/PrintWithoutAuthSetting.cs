/*
 * Holds the print-without-authentication switch as a string, plus an optional detail object whose
 * type is defined elsewhere. Both map to XML elements of the same names. Clone copies the string
 * and fills the detail with the result of its own Clone. Equals compares the string first, then
 * the detail, with null matching only null.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS
{
    /// <summary>
    /// 認証なし印刷設定
    /// </summary>
    public class PrintWithoutAuthSetting
    {
        #region Member

        /// <summary>
        /// 認証なし印刷
        /// </summary>
        private string m_PrintWithoutAuth;
        
        /// <summary>
        /// 認証なし印刷詳細設定
        /// </summary>
        private PrintWithoutAuthDetail m_PrintWithoutAuthDetail = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintWithoutAuthSetting()
        {
            // The detail starts as null. Code that reads PrintWithoutAuthDetail must allow for its
            // absence.
            this.m_PrintWithoutAuthDetail = null;
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public PrintWithoutAuthSetting Clone()
        {
            PrintWithoutAuthSetting __obj = new PrintWithoutAuthSetting();
            // The string reference is shared with the copy, which is harmless since strings are
            // immutable.
            __obj.PrintWithoutAuth = m_PrintWithoutAuth;
            // A null detail stays null in the copy. Otherwise the copy receives what
            // PrintWithoutAuthDetail.Clone returns instead of this instance's reference.
            if (this.m_PrintWithoutAuthDetail != null)
            {
                __obj.PrintWithoutAuthDetail = this.m_PrintWithoutAuthDetail.Clone();
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(PrintWithoutAuthSetting obj)
        {
            // A null argument returns false. The string is compared with ordinal, case-sensitive
            // string.Equals, and the detail with the detail type's own Equals.
            if (obj != null)
            {
                if ((this.m_PrintWithoutAuth == null && obj.PrintWithoutAuth != null) || (this.m_PrintWithoutAuth != null && obj.PrintWithoutAuth == null))
                {
                    return false;
                }
                if (this.m_PrintWithoutAuth != null && obj.PrintWithoutAuth != null && !obj.PrintWithoutAuth.Equals(this.m_PrintWithoutAuth))
                {
                    return false;
                }
                if ((this.m_PrintWithoutAuthDetail == null && obj.PrintWithoutAuthDetail != null) || (this.m_PrintWithoutAuthDetail != null && obj.PrintWithoutAuthDetail == null))
                {
                    return false;
                }
                if (this.m_PrintWithoutAuthDetail != null && obj.PrintWithoutAuthDetail != null && !obj.PrintWithoutAuthDetail.Equals(this.m_PrintWithoutAuthDetail))
                {
                    return false;
                }
                // Both the string and the detail matched, with a both-null pair counting as a
                // match.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 認証なし印刷を取得および設定します。
        /// </summary>
        [XmlElement("PrintWithoutAuth")]
        public string PrintWithoutAuth
        {
            get
            {
                return this.m_PrintWithoutAuth;
            }
            set
            {
                this.m_PrintWithoutAuth = value;
            }
        }

        /// <summary>入力物
        /// 認証なし印刷詳細設定を取得および設定します。
        /// </summary>
        [XmlElement("PrintWithoutAuthDetail")]
        public PrintWithoutAuthDetail PrintWithoutAuthDetail
        {
            get
            {
                return this.m_PrintWithoutAuthDetail;
            }
            set
            {
                this.m_PrintWithoutAuthDetail = value;
            }
        }
        #endregion
    }
}
