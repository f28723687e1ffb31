/*
 * Holds a user's charging settings and converts the print and scan special-address lists to and
 * from the AccountMapConfiguration interface object. The constructor gives every field a non-null
 * default, so the lists can be filled right away. ToAccountMapConfiguration() builds a new
 * interface object from the two lists, and the overload taking a source reads one back by
 * appending parsed entries to those same lists. The currency code, paper size unit, document sizes
 * and scan charge type are only stored and exposed through properties. Neither conversion method
 * reads or writes them.
 */
using System;
using System.Security;
using System.Security.Permissions;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class which holds charging user settings.
    /// </summary>
    public class ChargeConfigurationSettingInfo
    {
        #region Fields
        /// <summary>
        /// Starts as an empty string, not null, so readers of CurrencyCode get a string until a
        /// caller assigns one.
        /// </summary>
        private string m_CurrencyCode;
        private PaperSizeUnitType m_PaperSizeUnit;
        private SortedDocumentSizeCollection m_DocumentSizes;
        private ScanChargeType m_ScanChargeType;
        /// <summary>
        /// The print and scan lists are kept apart and feed PrintConfiguration and
        /// ScanConfiguration respectively in both conversion directions.
        /// </summary>
        private SpecialAddressCollection m_PrintSpecialAddresses;
        private SpecialAddressCollection m_ScanSpecialAddresses;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize a new instance of ChargeConfigurationSettingInfo class.
        /// </summary>
        public ChargeConfigurationSettingInfo()
        {
            // The defaults are inch units, session-wise scan charging, and empty collections and
            // currency code.
            m_CurrencyCode = string.Empty;
            m_PaperSizeUnit = PaperSizeUnitType.Inch;
            m_DocumentSizes = new SortedDocumentSizeCollection();
            m_ScanChargeType = ScanChargeType.SessionWise;
            m_PrintSpecialAddresses = new SpecialAddressCollection();
            m_ScanSpecialAddresses = new SpecialAddressCollection();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates AccountMapConfiguration from this instance.
        /// </summary>
        /// <returns>created instance.</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration ToAccountMapConfiguration()
        {
            // Only the special-address lists reach the result. For example, with two print entries
            // and an empty scan list, PrintConfiguration gets a two-entry list and
            // ScanConfiguration is never assigned.
            IF.Common.AccountMapConfigurationNS.AccountMapConfiguration obj =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration();

            //print special address.
            if (this.m_PrintSpecialAddresses != null && this.m_PrintSpecialAddresses.Count > 0)
            {
                // The print section and its list are created only when there is at least one
                // entry, so an empty or null collection leaves PrintConfiguration unassigned
                // rather than empty.
                obj.PrintConfiguration = new PrintConfiguration();
                obj.PrintConfiguration.SpecialAddressList = new SpecialAddressList();
                foreach (SpecialAddress item in this.m_PrintSpecialAddresses)
                {
                    obj.PrintConfiguration.SpecialAddressList.Add(item.ToSpecialAddress());
                }
            }
            // The scan list follows the same rule: ScanConfiguration is created only for a
            // non-null, non-empty collection.
            if (this.m_ScanSpecialAddresses != null && this.m_ScanSpecialAddresses.Count > 0)
            {
                obj.ScanConfiguration = new ScanConfiguration();
                obj.ScanConfiguration.SpecialAddressList = new SpecialAddressList();
                foreach (SpecialAddress item in this.m_ScanSpecialAddresses)
                {
                    obj.ScanConfiguration.SpecialAddressList.Add(item.ToSpecialAddress());
                }
            }
            // The returned object is new on each call. Each entry is produced by that entry's own
            // ToSpecialAddress, in collection order.
            return obj;
        }

        /// <summary>
        /// Parse AccountMapConfiguration.
        /// </summary>
        /// <param name="source">It designates AccountMapConfiguration object.</param>
        /// <exception cref="System.ArgumentNullException">
        /// source is null(Nothing in Visual Basic)</exception>
        public void ToAccountMapConfiguration(AccountMapConfiguration source)
        {
            // Despite its name, this overload reads a source object into this instance, and it
            // fails on a null source before touching any field.
            if (source == null) { throw new SDKLibraryArgumentNullException("source"); }

            // Each level of the chain is checked, so a missing print section, list or array simply
            // adds nothing.
            if (source.PrintConfiguration != null &&
                source.PrintConfiguration.SpecialAddressList != null &&
                source.PrintConfiguration.SpecialAddressList.SpecialAddress != null)
            {
                foreach (IF.Common.SpecialAddressListNS.SpecialAddress item in source.PrintConfiguration.SpecialAddressList.SpecialAddress)
                {
                    SpecialAddress add = new SpecialAddress();
                    add.Parse(item);
                    // Entries are appended to the existing collection, which is not cleared first.
                    // Reading the same source twice therefore holds each address twice.
                    this.m_PrintSpecialAddresses.Add(add);
                }
            }
            // This is the same null-tolerant walk for the scan side, filling the scan collection.
            if (source.ScanConfiguration != null &&
                source.ScanConfiguration.SpecialAddressList != null &&
                source.ScanConfiguration.SpecialAddressList.SpecialAddress != null)
            {
                foreach (IF.Common.SpecialAddressListNS.SpecialAddress item in source.ScanConfiguration.SpecialAddressList.SpecialAddress)
                {
                    SpecialAddress add = new SpecialAddress();
                    add.Parse(item);
                    this.m_ScanSpecialAddresses.Add(add);
                }
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets ISO 4217 Currency-code.
        /// </summary>
        public string CurrencyCode
        {
            get { return this.m_CurrencyCode; }
            set { this.m_CurrencyCode = value; }
        }

        /// <summary>
        /// Gets or sets paper size unit type.
        /// </summary>
        public PaperSizeUnitType PaperSizeUnit
        {
            get { return this.m_PaperSizeUnit; }
            set { this.m_PaperSizeUnit = value; }
        }

        /// <summary>
        /// Gets or sets document size collection.
        /// </summary>
        public SortedDocumentSizeCollection DocumentSizes
        {
            get { return this.m_DocumentSizes; }
            set { this.m_DocumentSizes = value; }
        }

        /// <summary>
        /// Gets or sets scan charge type.
        /// </summary>
        public ScanChargeType ScanChargeType
        {
            get { return this.m_ScanChargeType; }
            set { this.m_ScanChargeType = value; }
        }

        /// <summary>
        /// Gets or sets special address list for print.
        /// </summary>
        public SpecialAddressCollection PrintSpecialAddresses
        {
            // Replacing the collection through this setter changes what both conversion methods
            // read and append to.
            get { return this.m_PrintSpecialAddresses; }
            set { this.m_PrintSpecialAddresses = value; }
        }

        /// <summary>
        /// Gets or sets special address list for scan.
        /// </summary>
        public SpecialAddressCollection ScanSpecialAddresses
        {
            get { return this.m_ScanSpecialAddresses; }
            set { this.m_ScanSpecialAddresses = value; }
        }
        #endregion
    }
}
