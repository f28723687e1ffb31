// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.FinishUpAccountNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS
{
    public class AccountMap
    {
        private CopyMap m_CopyMap;
        private PrintMap m_PrintMap;
        private ScanMap m_ScanMap;
        private FaxMapList m_FaxMapList;

        public CopyMap CopyMap { get { return m_CopyMap; } set { m_CopyMap = value; } }
        public PrintMap PrintMap { get { return m_PrintMap; } set { m_PrintMap = value; } }
        public ScanMap ScanMap { get { return m_ScanMap; } set { m_ScanMap = value; } }
        public FaxMapList FaxMapList { get { return m_FaxMapList; } set { m_FaxMapList = value; } }
    }

    public class CopyMap
    {
        private DocumentAccountList m_DocumentAccountList;
        private GeneralDocumentAccountList m_GeneralDocumentAccountList;
        private FinishUpAccount m_FinishUpAccount;

        public DocumentAccountList DocumentAccountList { get { return m_DocumentAccountList; } set { m_DocumentAccountList = value; } }
        public GeneralDocumentAccountList GeneralDocumentAccountList { get { return m_GeneralDocumentAccountList; } set { m_GeneralDocumentAccountList = value; } }
        public FinishUpAccount FinishUpAccount { get { return m_FinishUpAccount; } set { m_FinishUpAccount = value; } }
    }

    public class FaxDocumentAccount
    {
        private string m_ID;
        private string m_Standard;
        private string m_Fine;
        private string m_SuperFine;
        private string m_UltraFine;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Standard { get { return m_Standard; } set { m_Standard = value; } }
        public string Fine { get { return m_Fine; } set { m_Fine = value; } }
        public string SuperFine { get { return m_SuperFine; } set { m_SuperFine = value; } }
        public string UltraFine { get { return m_UltraFine; } set { m_UltraFine = value; } }
    }

    public class FaxDocumentAccountList
    {
        private string m_ArraySize;
        private FaxDocumentAccount[] m_FaxDocumentAccount;

        [XmlIgnoreAttribute]
        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("FaxDocumentAccount")]
        public FaxDocumentAccount[] FaxDocumentAccount { get { return m_FaxDocumentAccount; } set { m_FaxDocumentAccount = value; } }
    }

    public class FaxMap
    {
        private FaxDocumentAccountList m_FaxDocumentAccountList;
        private string m_ConnectAccount;
        private string m_CommunicationAccount;

        public FaxDocumentAccountList FaxDocumentAccountList { get { return m_FaxDocumentAccountList; } set { m_FaxDocumentAccountList = value; } }
        public string ConnectAccount { get { return m_ConnectAccount; } set { m_ConnectAccount = value; } }
        public string CommunicationAccount { get { return m_CommunicationAccount; } set { m_CommunicationAccount = value; } }
    }

    public class FaxMapList
    {
        private string m_ArraySize;
        private FaxMap[] m_FaxMap;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("FaxMap")]
        public FaxMap[] FaxMap { get { return m_FaxMap; } set { m_FaxMap = value; } }
    }

    public class PrintMap
    {
        private DocumentAccountList m_DocumentAccountList;
        private GeneralDocumentAccountList m_GeneralDocumentAccountList;
        private SpecialAddressAccountList m_SpecialAddressAccountList;
        private FinishUpAccount m_FinishUpAccount;

        public DocumentAccountList DocumentAccountList { get { return m_DocumentAccountList; } set { m_DocumentAccountList = value; } }
        public GeneralDocumentAccountList GeneralDocumentAccountList { get { return m_GeneralDocumentAccountList; } set { m_GeneralDocumentAccountList = value; } }
        public SpecialAddressAccountList SpecialAddressAccountList { get { return m_SpecialAddressAccountList; } set { m_SpecialAddressAccountList = value; } }
        public FinishUpAccount FinishUpAccount { get { return m_FinishUpAccount; } set { m_FinishUpAccount = value; } }
    }

    public class ScanDocumentAccount
    {
        private string m_ID;
        private ScanColorTypeAccount m_ScanColorTypeAccount;

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public ScanColorTypeAccount ScanColorTypeAccount { get { return m_ScanColorTypeAccount; } set { m_ScanColorTypeAccount = value; } }
    }

    public class ScanDocumentAccountList
    {
        private string m_ArraySize;
        private ScanDocumentAccount[] m_ScanDocumentAccount;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ScanDocumentAccount")]
        public ScanDocumentAccount[] ScanDocumentAccount { get { return m_ScanDocumentAccount; } set { m_ScanDocumentAccount = value; } }
    }

    public class ScanMap
    {
        private ScanDocumentAccountList m_ScanDocumentAccountList;
        private SpecialAddressAccountList m_SpecialAddressAccountList;

        public ScanDocumentAccountList ScanDocumentAccountList { get { return m_ScanDocumentAccountList; } set { m_ScanDocumentAccountList = value; } }
        public SpecialAddressAccountList SpecialAddressAccountList { get { return m_SpecialAddressAccountList; } set { m_SpecialAddressAccountList = value; } }
    }
}
