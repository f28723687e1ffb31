/*
 * Request model that bundles an application registration, currency unit and unit size strings, a
 * document size list, a scan account form string and an AccountMapConfiguration, and converts to
 * and from XML through DataModelsBase. The registration type comes from ReqSetApplicationNS. Clone
 * builds a new request, deep-copies the three object parts through their own Clone methods and
 * copies the three strings. Equals compares all six fields in declaration order and stops at the
 * first mismatch.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS
{
    public class ReqSetAccountMapConfiguration : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_CurrencyUnit;
        private string m_UnitSize;
        private DocumentSizeList m_DocumentSizeList;
        /// <summary>
        /// ScanAccountForm has no constructor parameter, so it stays null unless set through its
        /// property.
        /// </summary>
        private string m_ScanAccountForm;
        private AccountMapConfiguration m_Configuration;

        /// <summary>
        /// The string fields keep their default of null, the same as the three object fields set
        /// here.
        /// </summary>
        public ReqSetAccountMapConfiguration()
        {
            m_ApplicationRegistration = null;
            m_DocumentSizeList = null;
            m_Configuration = null;
        }

        /// <summary>
        /// Stores every argument as given, without cloning, so the request shares the registration,
        /// document size list and configuration objects with the caller.
        /// </summary>
        public ReqSetAccountMapConfiguration(ApplicationRegistration applicationRegistration, string currencyUnit, string unitSize, DocumentSizeList documentSizeList, AccountMapConfiguration configuration)
        {
            m_ApplicationRegistration = applicationRegistration;
            m_CurrencyUnit = currencyUnit;
            m_UnitSize = unitSize;
            m_DocumentSizeList = documentSizeList;
            m_Configuration = configuration;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base deserializer's output to this type. Null passes through, and an object of
        /// another type throws InvalidCastException.
        /// </summary>
        public ReqSetAccountMapConfiguration XmlDeserialize(string s)
        {
            return (ReqSetAccountMapConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Object parts are cloned only when non-null, so nulls carry over as nulls. Strings are
        /// immutable, so sharing them has the same effect as copying them.
        /// </summary>
        public ReqSetAccountMapConfiguration Clone()
        {
            ReqSetAccountMapConfiguration destObj = new ReqSetAccountMapConfiguration();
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

        /// <summary>
        /// For each field, two nulls match, one null fails, and two non-null values use that
        /// field's own Equals, which is ordinal for strings. Example: two requests that are equal
        /// in everything except UnitSize "x" versus "X" return false at the UnitSize step, before
        /// DocumentSizeList, ScanAccountForm and Configuration are checked.
        /// </summary>
        public bool Equals(ReqSetAccountMapConfiguration obj)
        {
            if (null != obj)
            {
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
                return true;
            }
            return false;
        }

        /// <summary>
        /// The setters store references as given, so later edits to an assigned object also appear
        /// in this request.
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
    }
}
