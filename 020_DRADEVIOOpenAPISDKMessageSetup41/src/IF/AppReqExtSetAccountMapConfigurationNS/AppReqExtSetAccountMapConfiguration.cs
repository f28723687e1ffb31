/*
 * Request model with eight optional parts for setting an account map configuration, mixing child
 * objects and plain strings. One constructor leaves everything null, and the other stores five
 * given parts by reference. Clone deep-copies each non-null child object and copies the strings.
 * Equals checks the parts in field order with a null-aware rule and returns false at the first
 * difference. XML conversion hides the DataModelsBase methods and delegates to them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    public class AppReqExtSetAccountMapConfiguration : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_CurrencyUnit;
        private string m_UnitSize;
        private DocumentSizeList m_DocumentSizeList;
        private string m_ScanAccountForm;
        private AccountMapConfiguration m_Configuration;

        /// <summary>
        /// Only three fields are reset explicitly; the rest start null by default, so a new
        /// instance has no parts.
        /// </summary>
        public AppReqExtSetAccountMapConfiguration()
        {
            m_ApplicationRegistration = null;
            m_DocumentSizeList = null;
            m_Configuration = null;
        }

        /// <summary>
        /// Stores the given objects as references, not copies, so later changes the caller makes to
        /// them show through this request. FunctionVersion, OperatorInfo and ScanAccountForm are
        /// not taken here and stay null until set.
        /// </summary>
        public AppReqExtSetAccountMapConfiguration(ApplicationRegistration applicationRegistration, string currencyUnit, string unitSize, DocumentSizeList documentSizeList, AccountMapConfiguration configuration)
        {
            m_ApplicationRegistration = applicationRegistration;
            m_CurrencyUnit = currencyUnit;
            m_UnitSize = unitSize;
            m_DocumentSizeList = documentSizeList;
            m_Configuration = configuration;
        }

        /// <summary>
        /// Hides the base method without the new modifier; a DataModelsBase reference still calls
        /// the base version.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public AppReqExtSetAccountMapConfiguration XmlDeserialize(string s)
        {
            // A result of another type makes the cast throw InvalidCastException; null passes
            // through.
            return (AppReqExtSetAccountMapConfiguration)base.XmlDeserialize(s);
        }

        public AppReqExtSetAccountMapConfiguration Clone()
        {
            // Each child object below is cloned only when non-null, and the strings are copied as
            // references, which is enough because strings are immutable.
            AppReqExtSetAccountMapConfiguration destObj = new AppReqExtSetAccountMapConfiguration();
            if (m_FunctionVersion != null)
                destObj.FunctionVersion = m_FunctionVersion.Clone();
            if (m_OperatorInfo != null)
                destObj.OperatorInfo = m_OperatorInfo.Clone();
            if (this.m_ApplicationRegistration != null)
            {
                destObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            destObj.CurrencyUnit = this.m_CurrencyUnit;
            destObj.UnitSize = this.m_UnitSize;
            if (this.m_DocumentSizeList != null)
            {
                destObj.DocumentSizeList = this.m_DocumentSizeList.Clone();
            }
            destObj.ScanAccountForm = this.m_ScanAccountForm;
            if (this.m_Configuration != null)
            {
                destObj.Configuration = this.m_Configuration.Clone();
            }
            return destObj;
        }

        public bool Equals(AppReqExtSetAccountMapConfiguration obj)
        {
            // A null argument skips this block and the next one and falls through to the final
            // return false.
            if (obj != null)
            {
                // Compact null-aware check. Differing null tests mean one side is missing. When
                // nullness matches, a non-null field means the argument's field is non-null too,
                // so its Equals never gets a null receiver. Example: if this version is null and
                // the argument's is set, true != false holds, so false is returned.
                if ((m_FunctionVersion == null) != (obj.FunctionVersion == null) || (m_FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion)))
                    return false;
                if ((m_OperatorInfo == null) != (obj.OperatorInfo == null) || (m_OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo)))
                    return false;
            }
            if (null != obj)
            {
                // The remaining parts use the longer two-step form with the same outcome: a
                // one-sided null is unequal, two nulls pass, and two non-null values are compared
                // by the argument's Equals.
                if ((null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration) ||
                    (null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration))
                {
                    return false;
                }
                if (null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) return false;
                }
                if ((null == this.m_CurrencyUnit && null != obj.CurrencyUnit) ||
                    (null != this.m_CurrencyUnit && null == obj.CurrencyUnit))
                {
                    return false;
                }
                if (null != this.m_CurrencyUnit && null != obj.CurrencyUnit)
                {
                    // Currency unit, unit size and scan account form are compared as ordinal
                    // strings, so "JPY" and "jpy" differ.
                    if (!obj.CurrencyUnit.Equals(this.m_CurrencyUnit)) return false;
                }
                if ((null == this.m_UnitSize && null != obj.UnitSize) ||
                    (null != this.m_UnitSize && null == obj.UnitSize))
                {
                    return false;
                }
                if (null != this.m_UnitSize && null != obj.UnitSize)
                {
                    if (!obj.UnitSize.Equals(this.m_UnitSize)) return false;
                }
                if ((null == this.m_DocumentSizeList && null != obj.DocumentSizeList) ||
                    (null != this.m_DocumentSizeList && null == obj.DocumentSizeList))
                {
                    return false;
                }
                if (null != this.m_DocumentSizeList && null != obj.DocumentSizeList)
                {
                    if (!obj.DocumentSizeList.Equals(this.m_DocumentSizeList)) return false;
                }
                if ((null == this.m_ScanAccountForm && null != obj.ScanAccountForm) ||
                    (null != this.m_ScanAccountForm && null == obj.ScanAccountForm))
                {
                    return false;
                }
                if (null != this.m_ScanAccountForm && null != obj.ScanAccountForm)
                {
                    if (!obj.ScanAccountForm.Equals(this.m_ScanAccountForm)) return false;
                }
                if ((null == this.m_Configuration && null != obj.Configuration) ||
                    (null != this.m_Configuration && null == obj.Configuration))
                {
                    return false;
                }
                if (null != this.m_Configuration && null != obj.Configuration)
                {
                    if (!obj.Configuration.Equals(this.m_Configuration)) return false;
                }
                // Reached only when all eight parts passed.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Setters store references unchanged; assigning null removes the part, and Clone and
        /// Equals treat it as absent.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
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
        public DocumentSizeList DocumentSizeList
        {
            get { return m_DocumentSizeList; }
            set { m_DocumentSizeList = value; }
        }
        public string ScanAccountForm
        {
            get { return m_ScanAccountForm; }
            set { m_ScanAccountForm = value; }
        }
        public AccountMapConfiguration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }
    
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }
    }
}
