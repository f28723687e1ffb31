using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Holds the document name auto extraction values as strings; a null array means the element is
    /// absent. Written from its callers (SearchablePDF and the setup library's device info), in the
    /// form of the other string lists of this namespace.
    /// </summary>
    public class DocumentNameAutoExtractionList
    {
        private String[] m_DocumentNameAutoExtraction;

        public DocumentNameAutoExtractionList()
        {
        }
        /// <summary>
        /// Strings are shared between the copy and this list; only the array itself is new.
        /// </summary>
        public DocumentNameAutoExtractionList Clone()
        {
            DocumentNameAutoExtractionList obj = new DocumentNameAutoExtractionList();
            if (this.m_DocumentNameAutoExtraction != null)
            {
                obj.DocumentNameAutoExtraction = (String[])this.m_DocumentNameAutoExtraction.Clone();
            }
            return obj;
        }
        /// <summary>
        /// Equal when both arrays are null, or of the same length with equal (or both null) items.
        /// </summary>
        public bool Equals(DocumentNameAutoExtractionList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.m_DocumentNameAutoExtraction == null || obj.DocumentNameAutoExtraction == null)
            {
                return this.m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction == null;
            }
            if (this.m_DocumentNameAutoExtraction.Length != obj.DocumentNameAutoExtraction.Length)
            {
                return false;
            }
            for (int i1 = 0; i1 < this.m_DocumentNameAutoExtraction.Length; i1++)
            {
                if (!String.Equals(this.m_DocumentNameAutoExtraction[i1], obj.DocumentNameAutoExtraction[i1]))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Appends and returns the new index; a null array is first treated as empty.
        /// </summary>
        public int Add(String target)
        {
            int count = (m_DocumentNameAutoExtraction == null) ? 0 : m_DocumentNameAutoExtraction.Length;
            String[] c = new String[count + 1];
            if (count > 0)
            {
                Array.Copy(m_DocumentNameAutoExtraction, c, count);
            }
            c[count] = target;
            m_DocumentNameAutoExtraction = c;
            return count;
        }
        /// <summary>
        /// Count as text for the XML message; the setter does nothing, so the count always follows
        /// the array.
        /// </summary>
        public String ArraySize
        {
            set
            {
            }
            get
            {
                return (m_DocumentNameAutoExtraction == null) ? "0" : m_DocumentNameAutoExtraction.Length.ToString();
            }
        }
        [XmlElement("DocumentNameAutoExtraction")]
        public String[] DocumentNameAutoExtraction
        {
            set
            {
                m_DocumentNameAutoExtraction = value;
            }
            get
            {
                return m_DocumentNameAutoExtraction;
            }
        }
    }
}
