/*
 * Lists the supported background-removal types as strings and reports how many there are as text.
 * XmlElement writes each type as a repeated BackgroundRemovalType element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// サポート対象となる背景除去タイプリスト
    /// </summary>
    public class BackgroundRemovalTypeList
    {
        /// <summary>
        /// 背景除去タイプ
        /// </summary>
        private string[] m_BackgroundRemovalType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalTypeList()
        {
        }

        ///<summary>
        ///BackgroundRemovalTypeList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty array, so a missing list and an
                // empty one look alike through ArraySize. A two-entry array gives "2".
                if (this.m_BackgroundRemovalType == null)
                {
                    return "0";
                }
                return this.m_BackgroundRemovalType.Length.ToString();
            }
            // Values assigned here are discarded.
            set
            {
            }
        }

        ///<summary>
        ///BackgroundRemovalTypeList実体
        ///</summary>
        [XmlElement("BackgroundRemovalType")]
        public string[] BackgroundRemovalType
        {
            get { return this.m_BackgroundRemovalType; }
            set { this.m_BackgroundRemovalType = value; }
        }
    }
}
