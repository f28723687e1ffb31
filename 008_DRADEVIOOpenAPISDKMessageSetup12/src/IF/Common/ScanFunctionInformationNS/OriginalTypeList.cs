/*
 * Holds the original-type strings, with a count derived from the array for the serialized form.
 * Each entry becomes its own OriginalType element, and the array is not copied on get or set.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 原稿種別リストクラス
    /// </summary>
    public class OriginalTypeList
    {
        /// <summary>
        /// 原稿種別の配列
        /// </summary>
        private string[] m_OriginalType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OriginalTypeList()
        {
        }

        /// <summary>
        /// 原稿種別配列サイズプロパティ
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Null reports "0"; an array of four types reports "4".
                if (m_OriginalType == null)
                {
                    return "0";
                }
                return m_OriginalType.Length.ToString();
            }
            // The empty setter lets XmlSerializer keep ArraySize in the output while it ignores
            // values read from input.
            set
            {
            }
        }
        /// <summary>
        /// 原稿種別クラスの配列プロパティ
        /// </summary>
        [System.Xml.Serialization.XmlElement("OriginalType")]
        public string[] OriginalType
        {
            get
            {
                return m_OriginalType;
            }
            // The caller's array reference is stored as is, so later changes to that array show
            // through this property and through ArraySize.
            set
            {
                m_OriginalType = value;
            }
        }
    }
}
