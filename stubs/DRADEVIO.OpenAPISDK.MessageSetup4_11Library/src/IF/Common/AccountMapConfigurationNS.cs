// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapConfigurationNS
{
    public class AccountMapConfiguration
    {
        private PrintConfiguration m_PrintConfiguration;
        private ScanConfiguration m_ScanConfiguration;

        public PrintConfiguration PrintConfiguration { get { return m_PrintConfiguration; } set { m_PrintConfiguration = value; } }
        public ScanConfiguration ScanConfiguration { get { return m_ScanConfiguration; } set { m_ScanConfiguration = value; } }
    }

    public class PrintConfiguration
    {
        private SpecialAddressList m_SpecialAddressList;

        public SpecialAddressList SpecialAddressList { get { return m_SpecialAddressList; } set { m_SpecialAddressList = value; } }
    }

    public class ScanConfiguration
    {
        private SpecialAddressList m_SpecialAddressList;

        public SpecialAddressList SpecialAddressList { get { return m_SpecialAddressList; } set { m_SpecialAddressList = value; } }
    }
}
