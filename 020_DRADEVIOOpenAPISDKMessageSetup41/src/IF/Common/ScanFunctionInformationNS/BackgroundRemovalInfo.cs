/*
 * Describes background removal as two optional list objects, a menu list and a type list, whose
 * types are defined elsewhere, and a level stored as a string. XmlSerializer maps all three to
 * child elements of the same names. Clone fills each non-null list with the result of that list's
 * own Clone and copies the level reference. Equals checks the menu list, then the level, then the
 * type list, returning at the first difference.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 地色除去情報
    /// </summary>
    public class BackgroundRemovalInfo
    {
        #region Member

        /// <summary>
        /// 地色除去メニューリスト
        /// </summary>
        private BackgroundRemovalList m_BackgroundRemovalList = null;
        
        /// <summary>
        /// 地色除去レベル
        /// </summary>
        private string m_BackgroundRemovalLevel;
        
        /// <summary>
        /// 地色除去種類リスト
        /// </summary>
        private BackgroundRemovalTypeList m_BackgroundRemovalTypeList = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalInfo()
        {
            // Both lists start as null. The level field has no initializer and is also null, so a
            // new instance serializes with no child elements.
            this.m_BackgroundRemovalList = null;
            this.m_BackgroundRemovalTypeList = null;
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public BackgroundRemovalInfo Clone()
        {
            BackgroundRemovalInfo __obj = new BackgroundRemovalInfo();
            // Each list is cloned only when present, so null lists stay null in the copy while the
            // level string is shared.
            if (this.m_BackgroundRemovalList != null)
            {
                __obj.BackgroundRemovalList = this.m_BackgroundRemovalList.Clone();
            }
            __obj.BackgroundRemovalLevel = m_BackgroundRemovalLevel;
            if (this.m_BackgroundRemovalTypeList != null)
            {
                __obj.BackgroundRemovalTypeList = this.m_BackgroundRemovalTypeList.Clone();
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(BackgroundRemovalInfo obj)
        {
            // Equals(null) returns false. For each member, one-sided null is unequal and two nulls
            // are equal.
            if (obj != null)
            {
                if ((this.m_BackgroundRemovalList == null && obj.BackgroundRemovalList != null) || (this.m_BackgroundRemovalList != null && obj.BackgroundRemovalList == null))
                {
                    return false;
                }
                // With both lists present, the outcome depends on BackgroundRemovalList's Equals,
                // called on the argument's list.
                if (this.m_BackgroundRemovalList != null && obj.BackgroundRemovalList != null && !obj.BackgroundRemovalList.Equals(this.m_BackgroundRemovalList))
                {
                    return false;
                }
                if ((this.m_BackgroundRemovalLevel == null && obj.BackgroundRemovalLevel != null) || (this.m_BackgroundRemovalLevel != null && obj.BackgroundRemovalLevel == null))
                {
                    return false;
                }
                // The level is compared as text, not as a number. For example, "3" and "03" are
                // different levels here.
                if (this.m_BackgroundRemovalLevel != null && obj.BackgroundRemovalLevel != null && !obj.BackgroundRemovalLevel.Equals(this.m_BackgroundRemovalLevel))
                {
                    return false;
                }
                if ((this.m_BackgroundRemovalTypeList == null && obj.BackgroundRemovalTypeList != null) || (this.m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList == null))
                {
                    return false;
                }
                if (this.m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList != null && !obj.BackgroundRemovalTypeList.Equals(this.m_BackgroundRemovalTypeList))
                {
                    return false;
                }
                // Reached only when all three members matched in order.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 地色除去メニューリストを取得および設定します。
        /// </summary>
        [XmlElement("BackgroundRemovalList")]
        public BackgroundRemovalList BackgroundRemovalList
        {
            get
            {
                return this.m_BackgroundRemovalList;
            }
            set
            {
                this.m_BackgroundRemovalList = value;
            }
        }

        /// <summary>入力物
        /// 地色除去レベルを取得および設定します。
        /// </summary>
        [XmlElement("BackgroundRemovalLevel")]
        public string BackgroundRemovalLevel
        {
            // Any string or null is accepted on set. A null level is left out of the XML that
            // XmlSerializer writes.
            get
            {
                return this.m_BackgroundRemovalLevel;
            }
            set
            {
                this.m_BackgroundRemovalLevel = value;
            }
        }

        /// <summary>入力物
        /// 地色除去種類リストを取得および設定します。
        /// </summary>
        [XmlElement("BackgroundRemovalTypeList")]
        public BackgroundRemovalTypeList BackgroundRemovalTypeList
        {
            get
            {
                return this.m_BackgroundRemovalTypeList;
            }
            set
            {
                this.m_BackgroundRemovalTypeList = value;
            }
        }
        #endregion
    }
}
