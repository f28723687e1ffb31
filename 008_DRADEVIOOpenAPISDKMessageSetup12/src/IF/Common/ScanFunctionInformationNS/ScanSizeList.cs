using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Schema type : ScanFunctionInformation.ScanSizeList
    /// </summary>
    public class ScanSizeList
    {
        #region

        /// <summary>
        /// Scan size (format) list
        /// </summary>
        private String[] m_ScanSize;

        #endregion

        #region

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ScanSizeList()
        {
        }

        #endregion


        #region 

        /// <summary>
        /// Array size of ScanSize list.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if(m_ScanSize == null)
                {
                    // The count is returned as text, and a null list gives "0", the same as an
                    // empty one.
                    return "0";
                }
                else
                {
                    return this.m_ScanSize.Length.ToString();
                }
            }

            // The setter throws away what it is given, so a value read back from XML cannot change
            // the count; the count always follows the array.
            set { }
        }

        #endregion

        #region 

        /// <summary>
        /// Scan size (format) list
        /// </summary>
        [XmlElement("ScanSize")]
        public String[] ScanSize
        {
            // The getter returns the live array, not a copy, so changes made through it change
            // this list directly.
            get { return this.m_ScanSize; }
            set { this.m_ScanSize = value; }
        }

        #endregion

    }
}
