/*
 * Holds one group's No and RemainingSize strings and is the element type of RemainingContentArea's
 * Group array. Values can be set through the two-argument constructor or the properties, and Clone
 * and Equals work on both strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.RemainingContentAreaNS
{
    public class Group
    {
        /// <summary>
        /// RemainingContentArea group number
        /// </summary>
        private String m_No;
        /// <summary>
        /// Contents area remaining size
        /// </summary>
        private String m_RemainingSize;
                    
        public Group()
        {
        }
        /// <summary>
        /// Goes through the properties, which store the values as given, null included.
        /// </summary>
        public Group(String No, String RemainingSize)
        {
            this.No = No;
            this.RemainingSize = RemainingSize;
        }
        /// <summary>
        /// Copying the string references is enough for an independent copy, since strings are
        /// immutable.
        /// </summary>
        public Group Clone()
        {
            Group obj = new Group();
            obj.No = this.m_No;
            obj.RemainingSize = this.m_RemainingSize;
            return obj;
        }
        public bool Equals(Group obj)
        {
            // A null argument is unequal; otherwise No is checked before RemainingSize, and the
            // first difference returns false.
            if (obj != null)
            {
                //RemainingContentArea group number
                if (this.m_No == null && obj.No != null 
                    || this.m_No != null && obj.No == null)
                {
                    return false;
                }
                // Text is compared case-sensitively and ordinally, so sizes such as "100" and
                // "0100" differ.
                if (this.m_No != null && obj.No != null
                        && !obj.No.Equals(this.m_No))
                {
                    return false;
                }
                //Contents area remaining size
                if (this.m_RemainingSize == null && obj.RemainingSize != null 
                    || this.m_RemainingSize != null && obj.RemainingSize == null)
                {
                    return false;
                }
                if (this.m_RemainingSize != null && obj.RemainingSize != null
                        && !obj.RemainingSize.Equals(this.m_RemainingSize))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Also reached when a value is null on both sides.
            return true;
        }
        public String No
        {
            set
            {
                m_No = value;
            }
            get
            {
                return m_No;
            }
        }
        public String RemainingSize
        {
            set
            {
                m_RemainingSize = value;
            }
            get
            {
                return m_RemainingSize;
            }
        }
    }
}
