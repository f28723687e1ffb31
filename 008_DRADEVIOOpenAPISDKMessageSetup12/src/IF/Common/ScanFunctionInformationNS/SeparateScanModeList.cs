/*
 * Wraps the SeparateScanMode strings, which serialize as repeated SeparateScanMode elements, and
 * derives ArraySize from their count. ScanFunctionInformation refers to it through
 * SeparateScanModeList.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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

        ///<summary>
        ///SeparateScanModeList要素数
        ///</summary>
        public string ArraySize
        {
            // The count is recomputed on every read, so two entries give "2" and no cached number
            // can drift from the array.
            get
            {
                if (this.m_SeparateScanMode == null)
                {
                    return "0";
                }
                return this.m_SeparateScanMode.Length.ToString();
            }
            // The body is empty, so a deserialized ArraySize value is discarded rather than
            // stored.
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
            // Arrays are reference types, so the caller's array itself is kept; later edits to it
            // show up here and in ArraySize.
            set { this.m_SeparateScanMode = value; }
        }
    }
}
