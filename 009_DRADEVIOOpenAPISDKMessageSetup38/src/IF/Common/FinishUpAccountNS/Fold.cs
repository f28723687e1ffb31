/*
 * Describes folding with two strings, a booklet fold and any other fold, serialized as the Booklet
 * and Other elements through their XmlElement attributes.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS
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

        #region Properties
        /// <summary>入力物
        /// 折を取得および設定します。
        /// </summary>
        [XmlElement("Booklet")]
        public string Booklet
        {
            // Both getters return whatever was last set, including null, with no check of the
            // string's content; nothing here ties the two values together, so both may be set at
            // once.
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
