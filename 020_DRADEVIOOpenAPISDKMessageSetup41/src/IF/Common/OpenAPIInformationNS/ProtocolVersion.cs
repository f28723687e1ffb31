/*
 * Holds the two string parts of a protocol version, Major and Minor, with a member-by-member copy
 * and a null-aware equality test. Clone and Equals both read the same two fields, so a new field
 * has to be added to both of them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPIInformationNS
{
    public class ProtocolVersion
    {
        private string m_Major;
        private string m_Minor;

        public ProtocolVersion()
        { }

        /// <summary>
        /// Copies both string references. Strings are immutable, so changing the copy's properties
        /// later never alters this instance.
        /// </summary>
        public ProtocolVersion Clone()
        {
            ProtocolVersion obj = new ProtocolVersion();

            obj.Major = this.m_Major;
            obj.Minor = this.m_Minor;

            return obj;
        }

        /// <summary>
        /// Compares ordinally and case-sensitively, treating null as a value of its own: two null
        /// Majors match, null against "1" does not, and "1" against "01" does not. A null argument
        /// returns false. This overloads object.Equals rather than overriding it, so code that
        /// holds the value as object compares references instead.
        /// </summary>
        public Boolean Equals(ProtocolVersion obj)
        {
            if (obj != null)
            {
                if (this.m_Major == null && obj.Major != null || this.m_Major != null && obj.Major == null)
                {
                    return false;
                }
                if (this.m_Major != null && obj.Major != null)
                {
                    if (!obj.Major.Equals(this.m_Major))
                    {
                        return false;
                    }
                }
                if (this.m_Minor == null && obj.Minor != null || this.m_Minor != null && obj.Minor == null)
                {
                    return false;
                }
                if (this.m_Minor != null && obj.Minor != null)
                {
                    if (!obj.Minor.Equals(this.m_Minor))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
