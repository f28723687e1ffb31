/*
 * Holds signature type strings, serialized as repeated SignatureType elements, with a computed
 * ArraySize. Clone gives a separate array of the same strings, so assigning entries on the copy
 * does not alter this list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public SignatureTypeList Clone()
        {
            SignatureTypeList tObj = new SignatureTypeList();
            // Null stays null in the copy; an empty array is copied as a new empty array.
            if (this.m_SignatureType != null)
            {
                tObj.SignatureType = new string[this.m_SignatureType.Length];
                for (int intIdx1 = 0; intIdx1 < this.m_SignatureType.Length; intIdx1++)
                {
                    tObj.SignatureType[intIdx1] = this.m_SignatureType[intIdx1];
                }
            }
            return(tObj);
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
                // Two signature types give "2"; null or an empty array gives "0".
                if (this.m_SignatureType == null)
                {
                    return ("0");
                }
                return(this.m_SignatureType.Length.ToString());
            }
            // The empty setter makes XmlSerializer treat ArraySize as read/write and write it out;
            // deserialized values are ignored, which keeps the count tied to the array.
            set
            {
            }
        }
        /// <summary>
        /// Each array entry becomes its own SignatureType element, with no wrapper element around
        /// them.
        /// </summary>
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
