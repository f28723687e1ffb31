/*
 * Holds the duplex mode strings. XmlSerializer writes them as sibling DuplexMode elements without
 * a wrapper, and ArraySize derives the count from the array rather than storing it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This is the class of DuplexModeList.
    /// </summary>
    public class DuplexModeList
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of DuplexModeList.
        /// </summary> 
        public DuplexModeList()
        {
        }
        #endregion


        #region -Member-
        /// <summary>
        /// Starts null, so ArraySize reads "0" and DuplexMode returns null until a value is set.
        /// </summary>
        private string[] m_DuplexMode;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of DuplexModeList
        /// </summary> 
        public string ArraySize
        {
            get
            {
                if (this.m_DuplexMode == null)
                {
                    return ("0");
                }
                return(this.m_DuplexMode.Length.ToString());
            }
            // Ignores input: with two modes stored, ArraySize stays "2" whatever was assigned.
            set
            {
            }
        }
        [XmlElement("DuplexMode")]
        public string[] DuplexMode
        {
            get
            {
                return (this.m_DuplexMode);
            }
            set
            {
                this.m_DuplexMode = value;
            }
        }
        #endregion
    }
}
