// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentSizeListNS
{
    public class DocumentSize
    {
        private string m_Size;

        public string Size { get { return m_Size; } set { m_Size = value; } }
    }

    public class DocumentSizeList
    {
        private string m_ArraySize;
        private DocumentSize[] m_DocumentSize;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("DocumentSize")]
        public DocumentSize[] DocumentSize { get { return m_DocumentSize; } set { m_DocumentSize = value; } }
    }
}
