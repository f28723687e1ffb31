/*
 * Collects background-removal settings in three parts: a BackgroundRemovalList, a
 * BackgroundRemovalLevel string and a BackgroundRemovalTypeList, each serialized as an XML element
 * of the same name. Clone builds a new object, calls each list's own Clone only when that list is
 * present, and copies the level string directly, so absent lists stay null in the copy.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
            // The lists are already null from their initializers and the level starts as null as
            // well, so a new object has all three parts absent.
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
            // Skipping the call when the list is null avoids a NullReferenceException and leaves
            // the copy's list null.
            if (this.m_BackgroundRemovalList != null)
            {
                __obj.BackgroundRemovalList = this.m_BackgroundRemovalList.Clone();
            }
            // The level is copied with no check, so a null level simply comes across as null.
            __obj.BackgroundRemovalLevel = m_BackgroundRemovalLevel;
            if (this.m_BackgroundRemovalTypeList != null)
            {
                __obj.BackgroundRemovalTypeList = this.m_BackgroundRemovalTypeList.Clone();
            }
            return __obj;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 地色除去メニューリストを取得および設定します。
        /// </summary>
        [XmlElement("BackgroundRemovalList")]
        public BackgroundRemovalList BackgroundRemovalList
        {
            // The getters return the stored list objects themselves, so callers that change them
            // change this instance; use Clone to get a separate copy.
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
