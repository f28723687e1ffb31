/*
 * Carries the output resolutions as a string array that XML serialization writes as repeated
 * Resolution elements, with ArraySize reporting how many there are.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanSettingNS
{
        public class ResolutionList
        {
            /// <summary>
            /// ファイル出力解像度
            /// 値の範囲:
            ///  TRUST
            /// </summary>
            private string[] m_Resolution;

            public ResolutionList()
	        {
	        }

            /// <summary>
            /// プロパティ
            /// 配列要素数
            /// 値の範囲:
            ///  0～ 
            /// </summary>
            public string ArraySize
            {
                get
                {
                    // A null array counts as empty, so ArraySize returns "0" instead of throwing;
                    // with three resolutions it returns "3".
                    if (this.m_Resolution == null)
                    {
                        return "0";
                    }
                    return this.m_Resolution.Length.ToString();
                }
                // The setter discards any value, so ArraySize always follows the array; having a
                // public setter lets XmlSerializer treat it as a read-write property.
                set
                {
                }
            }

            /// <summary>
            /// ファイル出力解像度
            /// 値の範囲:
            ///  TRUST
            /// </summary>
            [XmlElement("Resolution")]
            public string[] Resolution
            {
                get { return m_Resolution; }
                set { m_Resolution = value; }
            }
        }
}
