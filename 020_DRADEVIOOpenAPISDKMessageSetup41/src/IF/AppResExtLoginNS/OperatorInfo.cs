/*
 * Carries one string, AuthKey, together with a copy method and a value comparison that accepts two
 * null keys or two keys with identical characters.
 */
using System;
using System.Xml.Serialization;
// 値定義をインポート

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtLoginNS
{
    public class OperatorInfo
    {
        private String  m_AuthKey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public OperatorInfo Clone()
        {
            // The string reference is copied directly; strings are immutable, so the copy stays
            // independent.
            OperatorInfo c = new OperatorInfo();
            // 文字列型メンバをコピー
            c.AuthKey = this.m_AuthKey;
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                // A key present on one side and null on the other makes the instances unequal
                // before any text is compared.
                if (
                  ((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // 文字列型メンバの比較
                if(this.m_AuthKey != null && obj.AuthKey != null){
                    // String.Equals(string) is ordinal and case-sensitive, so keys differing only
                    // in letter case do not match.
                    if(!obj.AuthKey.Equals(this.m_AuthKey))
                    {
                        return false;
                    }
                }
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 属性AuthKey
        /// </summary>
        public String AuthKey
        {
            set
            {
                this.m_AuthKey = value;
            }
            get
            {
                return this.m_AuthKey;
            }
        }

    }
}
