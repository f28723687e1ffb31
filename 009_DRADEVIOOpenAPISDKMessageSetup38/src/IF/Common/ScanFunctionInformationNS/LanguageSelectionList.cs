/*
 * Wraps an array of language selection strings for XML serialization, with a copy method and a
 * derived count. LanguageSelection maps each entry to a repeated LanguageSelection element.
 * ArraySize reports the entry count as text and ignores writes, so the count always follows the
 * array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This is the class of LanguageSelectionList.
    /// </summary>
    public class LanguageSelectionList
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of LanguageSelectionList.
        /// </summary> 
        public LanguageSelectionList()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public LanguageSelectionList Clone()
        {
            // A null array stays null in the copy. Otherwise a new array of the same length gets
            // each string reference, so replacing entries in one array leaves the other unchanged,
            // and the strings themselves cannot change.
            LanguageSelectionList tObj = new LanguageSelectionList();
            if (this.m_LanguageSelection != null)
            {
                tObj.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for (int intIdx1 = 0; intIdx1 < this.m_LanguageSelection.Length; intIdx1++)
                {
                    tObj.LanguageSelection[intIdx1] = this.m_LanguageSelection[intIdx1];
                }
            }
            return(tObj);
        }

        #endregion

        #region -Member-
        private string[] m_LanguageSelection;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of LanguageSelectionList
        /// </summary> 
        public string ArraySize
        {
            // Returns "0" for a null array, else the length as text; three entries give "3".
            get
            {
                if (this.m_LanguageSelection == null)
                {
                    return ("0");
                }
                return(this.m_LanguageSelection.Length.ToString());
            }
            set
            {
            }
        }
        [XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            get
            {
                return (this.m_LanguageSelection);
            }
            set
            {
                this.m_LanguageSelection = value;
            }
        }
        #endregion
    }
}
