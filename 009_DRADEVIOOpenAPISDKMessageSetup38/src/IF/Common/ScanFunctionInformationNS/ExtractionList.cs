/*
 * Holds extraction setting strings as one array serialized as repeated Extraction elements,
 * together with a textual count and a Clone. The array is null after construction. Clone and
 * ArraySize both accept that state, while the Extraction getter returns the null unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
        public class ExtractionList
        {
            /// <summary>
            /// 原稿抜き取り設定
            /// 値の範囲:
            ///   Trust
            /// </summary>
            private string[] m_Extraction;

            public ExtractionList()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new ExtractionList object which is the exact copy of this object</returns>
            public ExtractionList Clone()
            {
                ExtractionList result = new ExtractionList();
                if(m_Extraction != null)
                {
                    // Allocating a new array of the same length keeps the copy independent, so
                    // replacing result.Extraction[0] later does not alter this object's first
                    // entry.
                    result.Extraction = new string[m_Extraction.Length];
                    for(int i = 0 ; i < m_Extraction.Length ; i++)
                    {
                        result.Extraction[i]=m_Extraction[i];
                    }
                }
                return result;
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
                    // Null maps to "0", so the count is always a non-negative integer as text; a
                    // one-entry array gives "1".
                    if (this.m_Extraction == null)
                    {
                        return "0";
                    }
                    return this.m_Extraction.Length.ToString();
                }
                set
                {
                }
            }

            /// <summary>
            /// 原稿抜き取り設定
            /// 値の範囲:
            ///   Trust
            /// </summary>
            [XmlElement("Extraction")]
            public string[] Extraction
            {
                get { return m_Extraction; }
                set { m_Extraction = value; }
            }
        }
}
