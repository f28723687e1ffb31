// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentAccountListNS
{
    public class DocumentAccount
    {
        private string m_ID;
        private MediaInfoList m_MediaInfoList;
        private ColorTypeAccount m_ColorTypeAccount;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        [XmlElement("MediaInfoList")]
        public MediaInfoList MediaInfoList { get { return m_MediaInfoList; } set { m_MediaInfoList = value; } }
        [XmlElement("ColorTypeAccount")]
        public ColorTypeAccount ColorTypeAccount { get { return m_ColorTypeAccount; } set { m_ColorTypeAccount = value; } }
    }

    public class DocumentAccountList
    {
        private string m_ArraySize;
        private DocumentAccount[] m_DocumentAccount;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("DocumentAccount")]
        public DocumentAccount[] DocumentAccount { get { return m_DocumentAccount; } set { m_DocumentAccount = value; } }
    }
}
