/*
 * Holds the binding position strings. XmlSerializer emits each one as a Direction element, and
 * ArraySize reports the count as text, reading "0" while the array is unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// とじしろ位置リスト
    /// </summary>
    public class DirectionList
    {
        /// <summary>
        /// とじしろ位置
        /// </summary>
        private string[] m_Direction;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionList()
        {
        }

        ///<summary>
        ///DirectionList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // Null and an empty array are both reported as "0", so the count cannot tell them
                // apart.
                if (this.m_Direction == null)
                {
                    return "0";
                }
                return this.m_Direction.Length.ToString();
            }
            // Left empty so that deserializing ArraySize cannot put the count out of step with the
            // array.
            set
            {
            }
        }

        ///<summary>
        ///DirectionList実体
        ///</summary>
        [XmlElement("Direction")]
        public string[] Direction
        {
            get { return this.m_Direction; }
            set { this.m_Direction = value; }
        }
    }
}
