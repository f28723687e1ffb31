// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.GeneralDocumentAccountListNS
{
    public class GeneralDocumentAccount
    {
        private string m_ID;
        private ColorTypeAccount m_ColorTypeAccount;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public ColorTypeAccount ColorTypeAccount { get { return m_ColorTypeAccount; } set { m_ColorTypeAccount = value; } }
    }

    public class GeneralDocumentAccountList
    {
        private GeneralDocumentAccount[] m_GeneralDocumentAccount;
        private string m_ArraySize;

        [XmlElement("GeneralDocumentAccount")]
        public GeneralDocumentAccount[] GeneralDocumentAccount { get { return m_GeneralDocumentAccount; } set { m_GeneralDocumentAccount = value; } }
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
    }
}
