/*
 * Holds a minimum and a maximum page separation size as strings, which XmlSerializer maps to MIN
 * and MAX child elements. Clone copies both into a new instance, and Equals compares them in that
 * order as text.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
            // Both string references are copied as-is. A null bound stays null in the copy.
            PageSeparation __obj = new PageSeparation();
            __obj.MIN = m_MIN;
            __obj.MAX = m_MAX;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(PageSeparation obj)
        {
            // A null argument returns false. The bounds are compared as strings, so "10" and
            // "10.0" are unequal even though they name the same size, and nothing here checks that
            // MIN is below MAX.
            if (obj != null)
            {
                if ((this.m_MIN == null && obj.MIN != null) || (this.m_MIN != null && obj.MIN == null))
                {
                    return false;
                }
                if (this.m_MIN != null && obj.MIN != null && !obj.MIN.Equals(this.m_MIN))
                {
                    return false;
                }
                if ((this.m_MAX == null && obj.MAX != null) || (this.m_MAX != null && obj.MAX == null))
                {
                    return false;
                }
                if (this.m_MAX != null && obj.MAX != null && !obj.MAX.Equals(this.m_MAX))
                {
                    return false;
                }
                // Reached only when MIN and then MAX both matched, either both null or with
                // identical text.
                return true;
            }
            return false;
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
