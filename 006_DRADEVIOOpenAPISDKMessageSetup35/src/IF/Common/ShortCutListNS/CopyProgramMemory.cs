/*
 * Holds two strings, No and ShortCutIcon, with a Clone that copies both and an Equals that
 * compares both pairs, treating null as equal only to null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// This is the class of CopyProgramMemory.
    /// </summary>
    public class CopyProgramMemory
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of CopyProgramMemory.
        /// </summary> 
        public CopyProgramMemory()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public CopyProgramMemory Clone()
        {
            // A shallow copy is enough here because both fields are immutable strings, so the copy
            // and the source cannot affect each other.
            CopyProgramMemory tObj = new CopyProgramMemory();

            tObj.No = m_No;
            tObj.ShortCutIcon = m_ShortCutIcon;

            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(CopyProgramMemory obj)
        {
            // A null argument returns false. Each field is checked in two steps: a null on only
            // one side fails, then two non-null strings are compared ordinally. So "01" and "1"
            // differ even where both would be read as the same number.
            if (obj != null)
            {
                if (this.m_No == null && obj.No != null ||
                    this.m_No != null && obj.No == null)
                {
                    return (false);
                }
                if (this.m_No != null && obj.No != null)
                {
                    if (!obj.No.Equals(this.m_No))
                    {
                        return (false);
                    }
                }
                if (this.m_ShortCutIcon == null && obj.ShortCutIcon != null ||
                    this.m_ShortCutIcon != null && obj.ShortCutIcon == null)
                {
                    return (false);
                }
                if (this.m_ShortCutIcon != null && obj.ShortCutIcon != null)
                {
                    if (!obj.ShortCutIcon.Equals(this.m_ShortCutIcon))
                    {
                        return (false);
                    }
                }
                return (true);
            }
            else
            {
                return (false);
            }
        }
        #endregion

        #region -Member-
        /// <summary>
        /// Declared after the methods but initialized to null like any field, so a new instance
        /// compares equal to another new one.
        /// </summary>
        private string m_No;
        private string m_ShortCutIcon;
        #endregion

        #region -Properties-
        public string No
        {
            get
            {
                return (m_No);
            }
            set
            {
                m_No = value;
            }
        }
        public string ShortCutIcon
        {
            get
            {
                return (m_ShortCutIcon);
            }
            set
            {
                m_ShortCutIcon = value;
            }
        }
        #endregion
    }
}
