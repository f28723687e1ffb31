/*
 * Wraps the array of Control items for the custom control request, exposes its count as a string
 * and can copy itself.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS
{
    public class ControlList
    {

        //Member variables
        private Control[] m_Control;

        /// <summary>
        /// Member initialization
        /// </summary>
        public ControlList()
        {
            m_Control = null;
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public ControlList Clone()
        {

            // A null array stays null in the copy; otherwise, for three items with a null middle
            // slot, the copy gets a new length-3 array whose slot 1 stays null and whose other
            // slots hold each item's Clone() result.
            ControlList c = new ControlList();
            if (m_Control != null)
            {
                c.Control = new Control[m_Control.Length];
                for (int i = 0; i < m_Control.Length; i++)
                {
                    if (m_Control[i] != null)
                    {
                        c.Control[i] = m_Control[i].Clone();
                    }
                }
            }

            return c;

        }

        //Accessor
        public string ArraySize
        {
            // Null and empty arrays both give "0"; the setter ignores its value, so the count
            // always follows the array.
            get { if (m_Control == null) { return "0"; } return m_Control.Length.ToString(); }
            set { }
        }
        [XmlElement("Control")]
        public Control[] Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
