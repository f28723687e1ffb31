/*
 * Holds two fold settings as strings, one for booklets and one for other folds, which
 * XmlSerializer maps to Booklet and Other child elements. Clone copies both into a fresh instance,
 * and Equals compares them in that order.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FinishUpAccountNS
{
    /// <summary>
    /// 折（文書情報）
    /// </summary>
    public class Fold
    {
        #region Member

        /// <summary>
        /// 折
        /// </summary>
        private string m_Booklet;
        
        /// <summary>
        /// ブックレット以外の折
        /// </summary>
        private string m_Other;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fold()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public Fold Clone()
        {
            // Both string references are copied. A null field stays null in the copy.
            Fold __obj = new Fold();
            __obj.Booklet = m_Booklet;
            __obj.Other = m_Other;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(Fold obj)
        {
            // A null argument returns false. For each field, both-null counts as equal, one-null
            // as unequal, and non-null values are compared with ordinal, case-sensitive
            // string.Equals.
            if (obj != null)
            {
                if ((this.m_Booklet == null && obj.Booklet != null) || (this.m_Booklet != null && obj.Booklet == null))
                {
                    return false;
                }
                if (this.m_Booklet != null && obj.Booklet != null && !obj.Booklet.Equals(this.m_Booklet))
                {
                    return false;
                }
                if ((this.m_Other == null && obj.Other != null) || (this.m_Other != null && obj.Other == null))
                {
                    return false;
                }
                if (this.m_Other != null && obj.Other != null && !obj.Other.Equals(this.m_Other))
                {
                    return false;
                }
                // Reached only after both Booklet and Other match.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 折を取得および設定します。
        /// </summary>
        [XmlElement("Booklet")]
        public string Booklet
        {
            get
            {
                return this.m_Booklet;
            }
            set
            {
                this.m_Booklet = value;
            }
        }

        /// <summary>入力物
        /// ブックレット以外の折を取得および設定します。
        /// </summary>
        [XmlElement("Other")]
        public string Other
        {
            get
            {
                return this.m_Other;
            }
            set
            {
                this.m_Other = value;
            }
        }
        #endregion
    }
}
