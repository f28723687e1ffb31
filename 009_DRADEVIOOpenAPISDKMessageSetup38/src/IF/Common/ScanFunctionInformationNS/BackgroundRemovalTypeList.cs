/*
 * Holds the supported background removal types as a string array that XmlSerializer writes as
 * repeated BackgroundRemovalType elements, next to a derived ArraySize count. Clone gives the copy
 * its own array, so resizing or replacing entries in one object does not affect the other.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public BackgroundRemovalTypeList Clone()
        {
            BackgroundRemovalTypeList instance = new BackgroundRemovalTypeList();
            // A null array stays null in the clone, so both objects report an ArraySize of "0".
            if (this.m_BackgroundRemovalType != null)
            {
                // The new array has the same length and holds the same strings; sharing the
                // strings is harmless because strings are immutable.
                instance.BackgroundRemovalType = new string[this.m_BackgroundRemovalType.Length];
                for (int i = 0; i < this.m_BackgroundRemovalType.Length; i++)
                {
                    instance.BackgroundRemovalType[i] = this.m_BackgroundRemovalType[i];
                }
            }
            return instance;
        }

        ///<summary>
        ///BackgroundRemovalTypeList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                if (this.m_BackgroundRemovalType == null)
                {
                    return "0";
                }
                return this.m_BackgroundRemovalType.Length.ToString();
            }
            // Assigned values are discarded, so a count read from XML can never disagree with the
            // real length; for example, two types always give "2".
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
