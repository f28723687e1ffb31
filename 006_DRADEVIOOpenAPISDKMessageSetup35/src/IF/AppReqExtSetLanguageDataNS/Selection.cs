/*
 * Represents one selectable item as an ID string and a Name string, with a copying Clone and a
 * value comparison. Both members are immutable strings, so Clone only needs to copy the
 * references.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    public class Selection
    {

        public Selection()
        {
        }

        public Selection Clone()
        {
            Selection c = new Selection();
            c.ID = m_ID;
            c.Name = m_Name;
            return c;
        }

        /// <summary>
        /// Returns false for a null argument. For each string, a null on exactly one side is a
        /// mismatch and two nulls are a match. Two values are compared with String.Equals, which is
        /// ordinal and case-sensitive, so an ID of "a" against "A" returns false.
        /// </summary>
        public bool Equals(Selection obj)
        {
            if (null != obj)
            {
                if (null == m_ID && null != obj.ID ||
                        null != m_ID && null == obj.ID)
                {
                    return false;
                }
                else if (null != m_ID && null != obj.ID &&
                                !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (null == m_Name && null != obj.Name ||
                        null != m_Name && null == obj.Name)
                {
                    return false;
                }
                else if (null != m_Name && null != obj.Name &&
                                !obj.Name.Equals(m_Name))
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
        /// ID
        /// </summary>
        private string m_ID;
        /// <summary> 
        /// Name
        /// </summary>
        private string m_Name;

        /// <summary> 
        /// ID的存取子
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary> 
        /// Name的存取子
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }
    }
}
