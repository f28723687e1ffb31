/*
 * Holds the long-original method options as a string array, plus an ArraySize string derived from
 * that array's length. The array starts null, and each entry is serialized as its own LongOriginal
 * element.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 長尺原稿方式リスト
    /// </summary>
    public class LongOriginalList
    {
        #region Member

        /// <summary>
        /// 長尺原稿方式
        /// </summary>
        private string[] m_LongOriginal = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LongOriginalList()
        {
        }

        #region Properties
        /// <summary>
        /// 該当子要素の要素数を取得および設定します。
        /// </summary>
        public String ArraySize
        {
            get
            {
                // Null gives "0"; for example, an array of two entries gives "2".
                if (this.m_LongOriginal == null)
                {
                    return "0";
                }
                return this.m_LongOriginal.Length.ToString();
            }
            // Assigning ArraySize has no effect; to change the count, replace LongOriginal
            // instead.
            set
            {
            }
        }

        /// <summary>入力物
        /// 長尺原稿方式を取得および設定します。
        /// </summary>
        [XmlElement("LongOriginal")]
        public string[] LongOriginal
        {
            get
            {
                return this.m_LongOriginal;
            }
            set
            {
                this.m_LongOriginal = value;
            }
        }
        #endregion
    }
}
