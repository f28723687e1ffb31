// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentSizeListNS
{
    public class DocumentSize
    {
        private string m_Size;

        public string Size { get { return m_Size; } set { m_Size = value; } }
    }

    public class DocumentSizeList
    {
        private DocumentSize[] m_DocumentSize;

        /// <summary>The count of DocumentSize, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_DocumentSize == null) ? "0" : m_DocumentSize.Length.ToString(); } set { } }
        [XmlElement("DocumentSize")]
        public DocumentSize[] DocumentSize { get { return m_DocumentSize; } set { m_DocumentSize = value; } }
    }
}
