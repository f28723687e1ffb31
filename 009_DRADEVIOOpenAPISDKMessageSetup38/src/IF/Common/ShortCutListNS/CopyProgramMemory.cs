/*
 * Holds a No string and a ShortCutIcon string for a copy program memory entry and can copy itself;
 * ScanFaxProgramMemory keeps the same two fields and the same Clone logic.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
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
            // Clone copies both strings into a new object; because strings are immutable, changing
            // either property on the copy leaves the source untouched.
            CopyProgramMemory tObj = new CopyProgramMemory();

            tObj.No = m_No;
            tObj.ShortCutIcon = m_ShortCutIcon;

            return (tObj);
        }

        #endregion

        #region -Member-
        /// <summary>
        /// Both fields start null, since the constructor sets nothing, and Clone then copies those
        /// nulls as they are.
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
