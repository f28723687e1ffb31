/*
 * Wraps one string Value. Clone copies it, and Equals treats two nulls as a match, one null as a
 * difference, and compares two strings ordinally.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class TextControl
    {

        public TextControl()
        {
        }

        public TextControl Clone()
        {
            TextControl c = new TextControl();
            // Copying the reference is a full copy because strings are immutable.
            c.Value = m_Value;
            return c;
        }

        public bool Equals(TextControl obj)
        {
            // A null argument returns false even when this instance's Value is null.
            if (null != obj)
            {
                if (null == m_Value && null != obj.Value ||
                        null != m_Value && null == obj.Value)
                {
                    return false;
                }
                else if (null != m_Value && null != obj.Value &&
                                !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary> 
        /// Value的存取子
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
