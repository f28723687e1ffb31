/*
 * Holds minimum and maximum page separation sizes as strings under MIN and MAX XML elements, with
 * a Clone that copies both. Values are kept as given, with no parsing, range or order check.
 * PageSettingList clones these objects when it copies or removes entries.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ページ分離サイズ
    /// </summary>
    public class PageSeparation
    {
        #region Member

        /// <summary>
        /// ページ分離最小[mm]
        /// </summary>
        private string m_MIN;
        
        /// <summary>
        /// ページ分離最大[mm]
        /// </summary>
        private string m_MAX;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageSeparation()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public PageSeparation Clone()
        {
            // Only the two string references are copied. Because strings cannot change, the clone
            // stays separate, and null values stay null.
            PageSeparation __obj = new PageSeparation();
            __obj.MIN = m_MIN;
            __obj.MAX = m_MAX;
            return __obj;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// ページ分離最小[mm]を取得および設定します。
        /// </summary>
        [XmlElement("MIN")]
        public string MIN
        {
            get
            {
                return this.m_MIN;
            }
            set
            {
                this.m_MIN = value;
            }
        }

        /// <summary>入力物
        /// ページ分離最大[mm]を取得および設定します。
        /// </summary>
        [XmlElement("MAX")]
        public string MAX
        {
            get
            {
                return this.m_MAX;
            }
            set
            {
                this.m_MAX = value;
            }
        }
        #endregion
    }
}
