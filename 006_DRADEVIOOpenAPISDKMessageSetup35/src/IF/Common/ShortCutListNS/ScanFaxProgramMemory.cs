/*
 * Holds two optional strings, No and ShortCutIcon, with a Clone that copies both and an Equals
 * that compares them field by field. A null field matches only another null field, and two
 * non-null fields match when their strings are equal, case included.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    public class ScanFaxProgramMemory
    {

        private string m_No;
        private string m_ShortCutIcon;

        public ScanFaxProgramMemory()
        { }

        public ScanFaxProgramMemory Clone()
        {
            ScanFaxProgramMemory obj = new ScanFaxProgramMemory();

            // Copying the string references gives an independent copy because strings cannot be
            // changed in place; a null field stays null in the clone.
            obj.No = this.m_No;
            obj.ShortCutIcon = this.m_ShortCutIcon;

            return obj;
        }

        public Boolean Equals(ScanFaxProgramMemory obj)
        {
            if (obj != null)
            {
                // A pair where exactly one side is null is rejected first, so the Equals call
                // below never runs on a null reference.
                if (this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
                // Reached only when No matched; ShortCutIcon then gets the same null check
                // followed by a string comparison.
                if (this.m_ShortCutIcon == null && obj.ShortCutIcon != null || this.m_ShortCutIcon != null && obj.ShortCutIcon == null)
                {
                    return false;
                }
                if (this.m_ShortCutIcon != null && obj.ShortCutIcon != null)
                {
                    if (!obj.ShortCutIcon.Equals(this.m_ShortCutIcon))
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

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        public string ShortCutIcon
        {
            get { return m_ShortCutIcon; }
            set { m_ShortCutIcon = value; }
        }
    }
}
