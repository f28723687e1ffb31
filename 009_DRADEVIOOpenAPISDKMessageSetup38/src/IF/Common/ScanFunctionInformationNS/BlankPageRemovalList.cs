/*
 * Carries the blank page removal values reported for file output, serialized as repeated
 * BlankPageRemoval elements. Clone copies the array into a new one of equal length, and ArraySize
 * derives its text count from whatever array is present when it is read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
        /// <summary>
        /// Plain container with no validation: any strings, including null entries, are accepted
        /// and copied unchanged.
        /// </summary>
        public class BlankPageRemovalList
        {
            /// <summary>
            /// ファイル出力白紙削除
            /// 値の範囲:
            ///   Trust
            /// </summary>
            private string[] m_BlankPageRemoval;

            public BlankPageRemovalList()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new BlankPageRemovalList object which is the exact copy of this object</returns>
            public BlankPageRemovalList Clone()
            {
                BlankPageRemovalList result = new BlankPageRemovalList();
                // Reading Length on a null array would throw, so the clone keeps null instead of
                // getting an empty array.
                if(m_BlankPageRemoval != null)
                {
                    result.BlankPageRemoval = new string[m_BlankPageRemoval.Length];
                    for(int i = 0 ; i < m_BlankPageRemoval.Length ; i++)
                    {
                        result.BlankPageRemoval[i]=m_BlankPageRemoval[i];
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
                    if (this.m_BlankPageRemoval == null)
                    {
                        // A null array and an empty one both read as "0".
                        return "0";
                    }
                    return this.m_BlankPageRemoval.Length.ToString();
                }
                // The value is ignored, which keeps ArraySize derived from the array, while the
                // setter still lets XmlSerializer include the property in its output.
                set
                {
                }
            }

            /// <summary>
            /// ファイル出力白紙削除
            /// 値の範囲:
            ///   Trust
            /// </summary>
            [XmlElement("BlankPageRemoval")]
            public string[] BlankPageRemoval
            {
                get { return m_BlankPageRemoval; }
                set { m_BlankPageRemoval = value; }
            }
        }
}
