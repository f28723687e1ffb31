/*
 * Wraps an array of Control items and reports the array's length as text alongside it for XML
 * exchange.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// コントロールリスト
    /// </summary>
    public class MustControlList
    {
        /// <summary>
        /// コントロールリスト
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Control[] m_Control;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MustControlList()
        {
            this.m_Control = null;
        }

        ///<summary>
        ///ControlList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // A null array counts as zero items, so an unset list yields "0" and three
                // controls yield "3".
                if (this.m_Control == null)
                {
                    return "0";
                }
                return this.m_Control.Length.ToString();
            }
            // The setter discards its value, so ArraySize always reflects the current array, even
            // after XML has been read in.
            set
            {
            }
        }

        ///<summary>
        ///ControlList実体
        ///</summary>
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS.Control[] Control
        {
            get { return this.m_Control; }
            set { this.m_Control = value; }
        }
    }
}
