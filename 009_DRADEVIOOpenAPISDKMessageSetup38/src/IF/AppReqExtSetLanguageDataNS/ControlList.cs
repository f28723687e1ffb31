/*
 * Wraps an array of Control items for the language-data request and reports the array's length as
 * text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Class ControlList
    /// </summary>
    public class ControlList
    {
        private Control[] m_Control;

        public ControlList()
        {
            m_Control = null;
        }

        //-------------------- V4.11 Func.M.P.1 End


        /// <summary>
        /// 配列のサイズを取得する
        /// </summary>
        public string ArraySize
        {
            // Derived from the array on each read. A null array gives "0", an empty array also
            // gives "0", and three controls give "3".
            get { return m_Control == null ? "0" : m_Control.Length.ToString(); }
            // Assigned values are discarded, so the count always follows the array and cannot be
            // overwritten.
            set { }
        }

        /// <summary>
        /// With no wrapper element, each array item is written as a sibling Control element
        /// directly inside the list's own element.
        /// </summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
