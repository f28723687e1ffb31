// Stands in for the printer SDK's message library of function version 4.7 (DRADEVIO.OpenAPISDK.MessageSetup4_7Library), written from
// 022's callers (SequenceSetupLibrary V4_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetAccountMapConfigurationNS
{
    public class AppResExtGetAccountMapConfiguration : DataModelsBase
    {
        private Result m_Result;
        private string m_CurrencyUnit;
        private string m_UnitSize;
        private DocumentSizeList m_DocumentSizeList;
        private string m_ScanAccountForm;
        private AccountMapConfiguration m_Configuration;

        public AppResExtGetAccountMapConfiguration XmlDeserialize(string s)
        {
            return (AppResExtGetAccountMapConfiguration)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string CurrencyUnit { get { return m_CurrencyUnit; } set { m_CurrencyUnit = value; } }
        public string UnitSize { get { return m_UnitSize; } set { m_UnitSize = value; } }
        public DocumentSizeList DocumentSizeList { get { return m_DocumentSizeList; } set { m_DocumentSizeList = value; } }
        public string ScanAccountForm { get { return m_ScanAccountForm; } set { m_ScanAccountForm = value; } }
        public AccountMapConfiguration Configuration { get { return m_Configuration; } set { m_Configuration = value; } }
    }
}
