/*
 * Carries a single number string for a custom-control registration, with Clone copying it and
 * Equals comparing it; the No property is bound to an XML element of the same name.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomControlNS
{
    /// <summary>
    /// [Split]スキャンカスタムアプリケーション登録情報情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 
    public class ApplicationRegistration
    {
        private string m_No;


        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration swap = new ApplicationRegistration();
            // Copying the string reference is enough because strings are immutable.
            swap.No = this.m_No ;

            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument gives false; otherwise both null counts as equal, exactly one null
            // as unequal, and two non-null values are compared ordinally, so "01" and "1" differ.
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_No == null && obj.No != null)
                    ||( this.m_No != null && obj.No == null)))
                {
                    return false;
                }

                if (this.m_No != null 
                    && obj.No != null
                    && !obj.No.Equals(this.m_No))
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
            return true;
        }

        #region 削除しないで下さいXMLシリアライズ用プロパティ

        /// <summary>
        /// 影響範囲番号情報 の配列を登録、または返却して下さい。
        /// </summary>
        [XmlElement("No")]
        public string No
        {
            // Get and set pass straight through to the field without validation, so null is
            // accepted.
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        #endregion
    }

}
