/*
 * Holds PDF view-mode strings and a count derived from the array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class PdfViewModeList
    {
        private string[] m_PdfViewMode;

        public PdfViewModeList()
        {
        }

        public string ArraySize
        {
            get
            {
                // Null gives "0", and a three-entry array gives "3".
                if (m_PdfViewMode == null)
                {
                    return ("0");
                }
                return (m_PdfViewMode.Length.ToString());
            }
            // Writes are discarded, so the count never disagrees with PdfViewMode.
            set
            {
                //do nothing
            }
        }

        [XmlElement("PdfViewMode")]
        public string[] PdfViewMode
        {
            get
            {
                return m_PdfViewMode;
            }
            set
            {
                m_PdfViewMode = value;
            }
        }
    }
}
