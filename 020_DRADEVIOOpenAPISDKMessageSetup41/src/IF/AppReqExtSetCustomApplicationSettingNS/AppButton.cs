/*
 * Holds a single string Name and offers a copy and a value comparison for it. Clone builds a new
 * instance carrying the same Name. Equals treats two instances as equal only when both Names are
 * null or both hold the same characters.
 */
using System;
using System.Xml.Serialization;
// 値定義をインポート

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomApplicationSettingNS
{
    public class AppButton
    {
        private String  m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppButton()
        {
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public AppButton Clone()
        {
            // Strings are immutable, so sharing the reference gives the copy the same value
            // without later edits leaking between the two.
            AppButton c = new AppButton();
            // 文字列型メンバをコピー
            c.Name = this.m_Name;
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(AppButton obj)
        {
            if (obj != null)
            {
                // A null on exactly one side means unequal; for example a null Name against an
                // empty string returns false.
                if (
                  ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // 文字列型メンバの比較
                if(this.m_Name != null && obj.Name != null){
                    // String.Equals(string) compares ordinally and case-sensitively, so "Ok" and
                    // "ok" differ.
                    if(!obj.Name.Equals(this.m_Name))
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
        /// 属性Name
        /// </summary>
        public String Name
        {
            set
            {
                this.m_Name = value;
            }
            get
            {
                return this.m_Name;
            }
        }

    }
}
