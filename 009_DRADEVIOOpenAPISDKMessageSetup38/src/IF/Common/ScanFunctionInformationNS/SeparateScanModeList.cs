/*
 * Keeps the list of separate-scan mode strings, serialized as repeated SeparateScanMode elements
 * with a derived ArraySize count. Clone yields a new array holding the same strings, so replacing
 * entries in the copy leaves the source unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 分離読込対応モードリスト
    /// </summary>
    public class SeparateScanModeList
    {
        /// <summary>
        /// 分離読込対応モード
        /// </summary>
        private string[] m_SeparateScanMode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SeparateScanModeList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public SeparateScanModeList Clone()
        {
            SeparateScanModeList instance = new SeparateScanModeList();
            // Null is kept as null instead of becoming an empty array; ArraySize reports "0" for
            // both.
            if (this.m_SeparateScanMode != null)
            {
                instance.SeparateScanMode = new string[this.m_SeparateScanMode.Length];
                for (int i = 0; i < this.m_SeparateScanMode.Length; i++)
                {
                    instance.SeparateScanMode[i] = this.m_SeparateScanMode[i];
                }
            }
            return instance;
        }

        ///<summary>
        ///SeparateScanModeList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // Example: two modes give "2"; a null or zero-length array gives "0".
                if (this.m_SeparateScanMode == null)
                {
                    return "0";
                }
                return this.m_SeparateScanMode.Length.ToString();
            }
            // The empty setter lets XmlSerializer see a read/write property and emit the count;
            // any value read back during deserialization is dropped.
            set
            {
            }
        }

        ///<summary>
        ///SeparateScanModeList実体
        ///</summary>
        [XmlElement("SeparateScanMode")]
        public string[] SeparateScanMode
        {
            get { return this.m_SeparateScanMode; }
            set { this.m_SeparateScanMode = value; }
        }
    }
}
