/*
 * Wraps password type strings as repeated PasswordType XML elements. Clone copies them into a new
 * array, and ArraySize gives their count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class PasswordTypeList
    {
        private string[] m_PasswordType;

        public PasswordTypeList()
        {
        }

        public PasswordTypeList Clone()
        {
            // The copy never shares this array: a same-length array gets each string in order, and
            // a null array stays null.
            PasswordTypeList target = new PasswordTypeList();
            if (m_PasswordType != null)
            {
                target.PasswordType = new string[m_PasswordType.Length];
                for (int counter = 0; counter < m_PasswordType.Length; counter++)
                {
                    target.PasswordType[counter] = m_PasswordType[counter];
                }
            }
            return target;
        }

        public string ArraySize
        {
            get
            {
                // No array reports "0"; two types report "2".
                if (m_PasswordType == null)
                {
                    return ("0");
                }
                return (m_PasswordType.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        [XmlElement("PasswordType")]
        public string[] PasswordType
        {
            get
            {
                return m_PasswordType;
            }
            set
            {
                m_PasswordType = value;
            }
        }
    }
}
