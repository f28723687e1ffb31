/*
 * Holds a list of scan size names that XmlSerializer writes as repeated ScanSize elements, with
 * ArraySize reporting their count. Clone builds a separate array, so edits to one list's entries
 * do not reach the other.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
        /// Clone ScanSizeList
        /// </summary>
        public ScanSizeList Clone()
        {
            ScanSizeList target = new ScanSizeList();

            // A null list stays null in the copy rather than becoming an empty array, and
            // ArraySize reports "0" for both.
            if(m_ScanSize != null)
            {
                target.ScanSize = new String[m_ScanSize.Length];
                // Each string reference goes into a fresh array; strings are immutable, so sharing
                // them is harmless.
                for(Int32 i=0; i < m_ScanSize.Length; i++)
                {
                    target.ScanSize[i] = m_ScanSize[i];
                }
            }

            return target;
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
                // Null and empty arrays both give "0"; three sizes give "3".
                if(m_ScanSize == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_ScanSize.Length.ToString();
                }
            }

            // The setter discards its value so XmlSerializer, which handles only read/write
            // properties, writes the count, while deserializing never changes the list.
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
            get { return this.m_ScanSize; }
            set { this.m_ScanSize = value; }
        }

        #endregion

    }
}
