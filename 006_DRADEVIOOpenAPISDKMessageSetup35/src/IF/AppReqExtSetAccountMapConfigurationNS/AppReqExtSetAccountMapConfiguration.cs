/*
 * Request message that sets an account map configuration. It carries the function version,
 * operator, application registration, currency unit, unit size, document size list, scan account
 * form and the AccountMapConfiguration itself. Converting to and from XML is passed on to
 * DataModelsBase. Beyond that the class only stores values, and every field starts null because
 * the constructor assigns nothing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    /// <summary>
    /// Account map configuration setting request: the operator, the application and the configuration it sets.
    /// </summary>
    public class AppReqExtSetAccountMapConfiguration : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Resolves to the OperatorInfo in this namespace, whose only value is AuthKey.
        /// </summary>
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_CurrencyUnit;
        private string m_UnitSize;
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS.DocumentSizeList m_DocumentSizeList;
        private string m_ScanAccountForm;
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration m_Configuration;

        public AppReqExtSetAccountMapConfiguration()
        {
        }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast throws when the base result is of another type; a null result comes back as
        /// null.
        /// </summary>
        public AppReqExtSetAccountMapConfiguration XmlDeserialize(string s)
        {
            return (AppReqExtSetAccountMapConfiguration)base.XmlDeserialize(s);
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// CurrencyUnit, UnitSize and ScanAccountForm are kept as raw strings with no checks, so
        /// any value, including null, is stored exactly as given.
        /// </summary>
        public string CurrencyUnit
        {
            get { return m_CurrencyUnit; }
            set { m_CurrencyUnit = value; }
        }

        public string UnitSize
        {
            get { return m_UnitSize; }
            set { m_UnitSize = value; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS.DocumentSizeList DocumentSizeList
        {
            get { return m_DocumentSizeList; }
            set { m_DocumentSizeList = value; }
        }

        public string ScanAccountForm
        {
            get { return m_ScanAccountForm; }
            set { m_ScanAccountForm = value; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }
    }
}
