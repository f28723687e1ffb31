// Stands in for the printer SDK's message library of function version 3.6 (DRADEVIO.OpenAPISDK.MessageSetup3_6Library), written from
// 022's callers (SequenceSetupLibrary V3_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentAccountListNS
{
    public class DocumentAccount
    {
        private string m_ID;
        private MediaInfoList m_MediaInfoList;
        private ColorTypeAccount m_ColorTypeAccount;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public MediaInfoList MediaInfoList { get { return m_MediaInfoList; } set { m_MediaInfoList = value; } }
        public ColorTypeAccount ColorTypeAccount { get { return m_ColorTypeAccount; } set { m_ColorTypeAccount = value; } }
    }

    public class DocumentAccountList
    {
        private DocumentAccount[] m_DocumentAccount;

        /// <summary>The count of DocumentAccount, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_DocumentAccount == null) ? "0" : m_DocumentAccount.Length.ToString(); } set { } }
        [XmlElement("DocumentAccount")]
        public DocumentAccount[] DocumentAccount { get { return m_DocumentAccount; } set { m_DocumentAccount = value; } }
    }
}
