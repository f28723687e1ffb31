/*
 * Pairs a number string with a remaining-size string, both kept as text, and gives them
 * value-style Clone and Equals. Nothing is parsed, so sizes are compared as strings.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS
{
    public class Group
    {
        private string m_No;
        private string m_RemainingSize;

        public Group()
        {
        }

        /// <summary>
        /// Values are stored as given, without parsing, so a size such as "100" is kept as text.
        /// </summary>
        public Group(string No, string RemainingSize)
        {
            this.m_No = No;
            this.m_RemainingSize = RemainingSize;
        }

        /// <summary>
        /// Both fields are strings, so copying the references gives a separate Group with the same
        /// text.
        /// </summary>
        public Group Clone()
        {
            Group clonedObj = new Group();
            clonedObj.No = m_No;
            clonedObj.RemainingSize = m_RemainingSize;
            return clonedObj;
        }

        /// <summary>
        /// No is checked before RemainingSize, and the first difference returns false. Because
        /// comparison is ordinal on text, RemainingSize "100" and "0100" are unequal although they
        /// read as the same number. Two nulls count as equal; a null argument returns false.
        /// </summary>
        public bool Equals(Group obj)
        {
            if (null != obj)
            {
                //NoÌÞÛé
                if (((null == m_No) && (null != obj.No)) || ((null != m_No) && (null == obj.No)))
                {
                    return false;
                }
                if ((null != m_No) && (null != obj.No) && (!obj.No.Equals(m_No)))
                {
                    return false;
                }
                //RemainingSizeÌÞÛé
                if (((null == m_RemainingSize) && (null != obj.RemainingSize)) || ((null != m_RemainingSize) && (null == obj.RemainingSize)))
                {
                    return false;
                }
                if ((null != m_RemainingSize) && (null != obj.RemainingSize) && (!obj.RemainingSize.Equals(m_RemainingSize)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                this.m_No = value;
            }
        }

        public string RemainingSize
        {
            get
            {
                return m_RemainingSize;
            }
            set
            {
                this.m_RemainingSize = value;
            }
        }
    }
}
