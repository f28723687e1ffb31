/*
 * Holds an array of document sizes and exposes its element count as a string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS
{
    public class DocumentSizeList
    {
        private DocumentSize[] m_DocumentSize;

        public DocumentSizeList()
        {
            m_DocumentSize = null;
        }

        /// <summary>
        /// Computed on every read, never stored: a null array gives "0", an array of three gives
        /// "3"; the empty setter ignores whatever is assigned.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_DocumentSize == null)
                {
                    return "0";
                }
                else
                {
                    return m_DocumentSize.Length.ToString();
                }
            }
            set { }
        }

        /// <summary>
        /// On an array, XmlElement makes each item a repeated DocumentSize element with no wrapping
        /// element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DocumentSize")]
        public DocumentSize[] DocumentSize
        {
            get { return m_DocumentSize; }
            set { m_DocumentSize = value; }
        }
    }
}
