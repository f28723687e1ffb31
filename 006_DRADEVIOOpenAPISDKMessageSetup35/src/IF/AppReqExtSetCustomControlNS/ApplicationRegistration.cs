/*
 * Pairs a No string and an ID string for the custom-control request, with a value copy and a value
 * comparison. Clone shares both strings through the properties; the copy is still independent
 * because strings are immutable.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS
{
    public class ApplicationRegistration
    {
        private String  m_No;
        private String  m_ID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration c = new ApplicationRegistration();
            // 文字列型メンバをコピー
            c.No = this.m_No;
            // 文字列型メンバをコピー
            c.ID = this.m_ID;
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // Both null patterns are tested before any value comparison, so a null mismatch on
                // ID fails even when the No values also differ. Two nulls in the same member count
                // as equal.
                if (
                  ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                ||  ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // 文字列型メンバの比較
                if(this.m_No != null && obj.No != null){
                    // Reached only when both No values are non-null. The comparison is ordinal and
                    // case-sensitive, so "01" and "1" differ.
                    if(!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
                // 文字列型メンバの比較
                if(this.m_ID != null && obj.ID != null){
                    // ID follows the same rule. Returning true afterwards means each member either
                    // matched or was null on both sides.
                    if(!obj.ID.Equals(this.m_ID))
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
        /// 属性No
        /// </summary>
        public String No
        {
            set
            {
                this.m_No = value;
            }
            get
            {
                return this.m_No;
            }
        }

        /// <summary>
        /// 属性ID
        /// </summary>
        public String ID
        {
            set
            {
                this.m_ID = value;
            }
            get
            {
                return this.m_ID;
            }
        }

    }
}
