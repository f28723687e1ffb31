/*
 * Wraps the OCR language choices as a string array, with a count that is computed from that array.
 * XmlSerializer writes each entry as a sibling LanguageSelection element without a wrapper.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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


        #region -Member-
        private string[] m_LanguageSelection;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of LanguageSelectionList
        /// </summary> 
        public string ArraySize
        {
            get
            {
                // A null array reports "0", and so does an empty one, so the count cannot tell an
                // absent list from an empty list.
                if (this.m_LanguageSelection == null)
                {
                    return ("0");
                }
                return(this.m_LanguageSelection.Length.ToString());
            }
            // XmlSerializer handles only public properties that have both get and set, so this
            // empty setter keeps ArraySize in the XML while dropping any value read back.
            set
            {
            }
        }
        /// <summary>
        /// Three strings serialize as three LanguageSelection elements, and ArraySize then returns
        /// "3".
        /// </summary>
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
