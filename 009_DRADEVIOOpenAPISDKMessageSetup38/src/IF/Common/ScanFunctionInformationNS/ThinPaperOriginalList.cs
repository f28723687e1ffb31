/*
 * Stores the thin-paper original method strings, serialized as repeated ThinPaperOriginal elements
 * next to a computed ArraySize. The field starts null; Clone copies it into a new array so the
 * clone and the source can be edited independently.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 薄紙原稿方式リスト
    /// </summary>
    public class ThinPaperOriginalList
    {
        #region Member

        /// <summary>
        /// 薄紙原稿方式
        /// </summary>
        private string[] m_ThinPaperOriginal = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThinPaperOriginalList()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public ThinPaperOriginalList Clone()
        {
            ThinPaperOriginalList __obj = new ThinPaperOriginalList();
            // A null list remains null in the clone, and ArraySize reports "0" for it.
            if (this.m_ThinPaperOriginal != null)
            {
                __obj.ThinPaperOriginal = new string[this.m_ThinPaperOriginal.Length];
                // Copies element by element; the strings themselves are shared, which is harmless
                // since they are immutable.
                for (int Cnt = 0; Cnt < this.m_ThinPaperOriginal.Length; Cnt++)
                {
                    __obj.ThinPaperOriginal[Cnt] = this.m_ThinPaperOriginal[Cnt];
                }
            }
            return __obj;
        }
        #endregion

        #region Properties
        /// <summary>
        /// 該当子要素の要素数を取得および設定します。
        /// </summary>
        public String ArraySize
        {
            get
            {
                // Example: three methods give "3"; null or an empty array gives "0".
                if (this.m_ThinPaperOriginal == null)
                {
                    return "0";
                }
                return this.m_ThinPaperOriginal.Length.ToString();
            }
            // The setter ignores its input, so XmlSerializer serializes the count while the array
            // stays its only source.
            set
            {
            }
        }

        /// <summary>入力物
        /// 薄紙原稿方式を取得および設定します。
        /// </summary>
        [XmlElement("ThinPaperOriginal")]
        public string[] ThinPaperOriginal
        {
            get
            {
                return this.m_ThinPaperOriginal;
            }
            set
            {
                this.m_ThinPaperOriginal = value;
            }
        }
        #endregion
    }
}
