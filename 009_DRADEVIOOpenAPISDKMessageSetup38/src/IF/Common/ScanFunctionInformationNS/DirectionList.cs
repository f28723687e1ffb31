/*
 * Holds direction strings in one array that XmlSerializer maps to repeated Direction elements
 * without a wrapping element. Alongside it are a textual element count and a Clone that gives the
 * copy its own array.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public DirectionList Clone()
        {
            DirectionList instance = new DirectionList();
            if (this.m_Direction != null)
            {
                // A new array is allocated instead of sharing the reference, so later element
                // replacements in either object do not show in the other. Strings are immutable,
                // so copying their references is enough.
                instance.Direction = new string[this.m_Direction.Length];
                for (int i = 0; i < this.m_Direction.Length; i++)
                {
                    instance.Direction[i] = this.m_Direction[i];
                }
            }
            return instance;
        }

        ///<summary>
        ///DirectionList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                // A null array, which is the state after construction, counts as "0". An empty
                // array also yields "0" through Length.
                if (this.m_Direction == null)
                {
                    return "0";
                }
                return this.m_Direction.Length.ToString();
            }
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
