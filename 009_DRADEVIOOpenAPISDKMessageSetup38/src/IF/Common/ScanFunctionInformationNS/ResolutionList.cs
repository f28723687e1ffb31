/*
 * Holds a string array of Resolution values; Clone makes a separate array, and ArraySize returns
 * the element count as a string, "0" when no array is set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 解像度リスト
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// 解像度
        /// </summary>
        private string[] m_Resolution;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResolutionList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ResolutionList Clone()
        {
            ResolutionList instance = new ResolutionList();
            if (this.m_Resolution != null)
            {
                // Example: with three entries the clone gets a new length-3 array; setting its
                // element 0 leaves the source unchanged, and ArraySize returns "3" on both.
                instance.Resolution = new string[this.m_Resolution.Length];
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    instance.Resolution[i] = this.m_Resolution[i];
                }
            }
            return instance;
        }

        ///<summary>
        ///ResolutionList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Resolution == null)
                {
                    return "0";
                }
                return this.m_Resolution.Length.ToString();
            }
            // The setter discards its value so the count cannot drift from the array; having a
            // setter is also what makes XmlSerializer include the property.
            set
            {
            }
        }

        ///<summary>
        ///ResolutionList実体
        ///</summary>
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            get { return this.m_Resolution; }
            set { this.m_Resolution = value; }
        }
    }
}
