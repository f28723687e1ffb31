/*
 * Holds a list of signature type strings for XML messages, along with an ArraySize count that XML
 * serialization can emit next to the items. The count is computed from the array on every read, so
 * it cannot drift from the stored items.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This is the class of SignatureTypeList.
    /// </summary>
    public class SignatureTypeList
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of SignatureTypeList.
        /// </summary> 
        public SignatureTypeList()
        {
        }
        #endregion


        #region -Member-
        private string[] m_SignatureType;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of SignatureTypeList
        /// </summary> 
        public string ArraySize
        {
            get
            {
                // A null array and an empty array both report "0"; three items report "3".
                if (this.m_SignatureType == null)
                {
                    return ("0");
                }
                return(this.m_SignatureType.Length.ToString());
            }
            // Incoming values are discarded, and the count is recomputed from SignatureType.
            set
            {
            }
        }
        [XmlElement("SignatureType")]
        public string[] SignatureType
        {
            get
            {
                return (this.m_SignatureType);
            }
            set
            {
                this.m_SignatureType = value;
            }
        }
        #endregion
    }
}
