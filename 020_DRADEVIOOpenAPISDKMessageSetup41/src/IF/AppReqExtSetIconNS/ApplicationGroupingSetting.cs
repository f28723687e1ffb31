/*
 * Wraps one string, GroupNo, with a copy method and a value comparison; two instances compare
 * equal when both GroupNo values are null or hold the same characters.
 */
using System;
using System.Xml.Serialization;
// 値定義をインポート

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetIconNS
{
    public class ApplicationGroupingSetting
    {
        private String  m_GroupNo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationGroupingSetting()
        {
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public ApplicationGroupingSetting Clone()
        {
            // Copying the string reference is sufficient because strings are immutable.
            ApplicationGroupingSetting c = new ApplicationGroupingSetting();
            // 文字列型メンバをコピー
            c.GroupNo = this.m_GroupNo;
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(ApplicationGroupingSetting obj)
        {
            if (obj != null)
            {
                // Exactly one side null counts as different, so null and an empty string do not
                // match.
                if (
                  ((this.m_GroupNo == null && obj.GroupNo != null) || (this.m_GroupNo != null && obj.GroupNo == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // 文字列型メンバの比較
                if(this.m_GroupNo != null && obj.GroupNo != null){
                    // Ordinal, case-sensitive comparison: "01" and "1" are different values here.
                    if(!obj.GroupNo.Equals(this.m_GroupNo))
                    {
                        return false;
                    }
                }
                return true;
            } else {
                // A null argument is never equal to an instance.
                return false;
            }
        }

        /// <summary>
        /// 属性GroupNo
        /// </summary>
        public String GroupNo
        {
            set
            {
                this.m_GroupNo = value;
            }
            get
            {
                return this.m_GroupNo;
            }
        }

    }
}
