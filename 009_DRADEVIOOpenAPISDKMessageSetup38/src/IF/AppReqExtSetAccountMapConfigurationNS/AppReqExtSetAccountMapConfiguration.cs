/*
 * Data model that gathers account map configuration values: a FunctionVersion, an OperatorInfo, an
 * ApplicationRegistration, currency unit and unit size strings, a DocumentSizeList, a scan account
 * form string and an AccountMapConfiguration. It converts them to XML through the inherited
 * DataModelsBase serializer. The constructor is empty, so every field starts as null until a
 * caller assigns it. The expected order is to set the needed properties and then call
 * XmlSerialize. No property validates, converts or copies what it is given.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    /// <summary>
    /// [ClassName]AppReqExtSetAccountMapConfiguration
    /// </summary>
    public class AppReqExtSetAccountMapConfiguration : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [OperatorInfo]
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// [ApplicationRegistration]
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// [CurrencyUnit]
        /// </summary>
        private string m_CurrencyUnit;

        /// <summary>
        /// [UnitSize]
        /// </summary>
        private string m_UnitSize;

        /// <summary>
        /// [DocumentSizeList]
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS.DocumentSizeList m_DocumentSizeList;

        /// <summary>
        /// [ScanAccountForm]
        /// </summary>
        private string m_ScanAccountForm;

        /// <summary>
        /// [Configuration]
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration m_Configuration;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtSetAccountMapConfiguration()
        {
        }

        /// <summary>
        /// XML serialization process for this class.
        /// </summary>
        public new string XmlSerialize()
        {
            // Being marked new, this is reached only through an
            // AppReqExtSetAccountMapConfiguration reference. Through a DataModelsBase reference
            // the base method runs directly, and the result is the same because this one only
            // delegates.
            return base.XmlSerialize();
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>[OperatorInfo]</summary>
        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }

        /// <summary>[ApplicationRegistration]</summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // ApplicationRegistration here resolves to the class in this namespace, which holds ID
            // and No. That class is a reference type, so the getter returns the same instance that
            // was stored, and changing its ID or No afterwards changes this request before
            // serialization.
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>[CurrencyUnit]</summary>
        public string CurrencyUnit
        {
            // CurrencyUnit is kept as raw text. No currency code or format is checked here.
            get { return this.m_CurrencyUnit; }
            set { this.m_CurrencyUnit = value; }
        }

        /// <summary>[UnitSize]</summary>
        public string UnitSize
        {
            // UnitSize is a string too, so no numeric parsing or range check happens on
            // assignment.
            get { return this.m_UnitSize; }
            set { this.m_UnitSize = value; }
        }

        /// <summary>[DocumentSizeList]</summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS.DocumentSizeList DocumentSizeList
        {
            // The DocumentSizeList is stored as given, with no empty or null check.
            get { return this.m_DocumentSizeList; }
            set { this.m_DocumentSizeList = value; }
        }

        /// <summary>[ScanAccountForm]</summary>
        public string ScanAccountForm
        {
            // ScanAccountForm is a free string, and any permitted values are not enforced in this
            // class.
            get { return this.m_ScanAccountForm; }
            set { this.m_ScanAccountForm = value; }
        }

        /// <summary>[Configuration]</summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration Configuration
        {
            // Configuration holds the AccountMapConfiguration object itself. It is kept and
            // returned exactly as assigned, and is null until set.
            get { return this.m_Configuration; }
            set { this.m_Configuration = value; }
        }
    }
}
