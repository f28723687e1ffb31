/*
 * Carries the resolution choices as strings, with a text element count beside them. The count is
 * computed from the current array on each read, so replacing Resolution changes ArraySize at once.
 * ScanFunctionInformation holds one of these as its ResolutionList.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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

        ///<summary>
        ///ResolutionList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // A null array means no Resolution elements were set or read; returning "0" here
                // keeps the getter from reading Length on null.
                if (this.m_Resolution == null)
                {
                    return "0";
                }
                return this.m_Resolution.Length.ToString();
            }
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
