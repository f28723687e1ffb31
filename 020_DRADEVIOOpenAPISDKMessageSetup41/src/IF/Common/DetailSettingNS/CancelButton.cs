/*
 * Holds two strings, a display setting and an icon ID, mapped by XmlSerializer to Entry and ID
 * child elements. Clone copies both into a fresh instance, and Equals compares them field by
 * field.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 設定値操作停止（強制停止）の強制停止ボタンを表示する情報
    /// </summary>
    public class CancelButton
    {
        #region Member

        /// <summary>
        /// 表示
        /// </summary>
        private string m_Entry;
        
        /// <summary>
        /// 強制停止ボタンのアイコンID
        /// </summary>
        private string m_ID;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CancelButton()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public CancelButton Clone()
        {
            // The copy shares the same string references, which is harmless because strings are
            // immutable. A null field stays null in the copy.
            CancelButton __obj = new CancelButton();
            __obj.Entry = m_Entry;
            __obj.ID = m_ID;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(CancelButton obj)
        {
            // A null argument returns false. If one side's field is null and the other's is not,
            // the result is false. Two nulls count as equal, and non-null values are compared with
            // ordinal, case-sensitive string.Equals.
            if (obj != null)
            {
                if ((this.m_Entry == null && obj.Entry != null) || (this.m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                if (this.m_Entry != null && obj.Entry != null && !obj.Entry.Equals(this.m_Entry))
                {
                    return false;
                }
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                // Reached only after Entry and then ID have both matched.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 表示を取得および設定します。
        /// </summary>
        [XmlElement("Entry")]
        public string Entry
        {
            // The setter stores any value as given, including null, which XmlSerializer omits from
            // its output.
            get
            {
                return this.m_Entry;
            }
            set
            {
                this.m_Entry = value;
            }
        }

        /// <summary>入力物
        /// 強制停止ボタンのアイコンIDを取得および設定します。
        /// </summary>
        [XmlElement("ID")]
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
        #endregion
    }
}
