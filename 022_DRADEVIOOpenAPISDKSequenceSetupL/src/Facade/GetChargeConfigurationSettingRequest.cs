/*
 * Builds the request that asks a setup-card-auth device for its account map (charge)
 * configuration, sends it, and converts between the library message objects and
 * ChargeConfigurationSettingInfo in both directions. Send clears the NACK state, checks the
 * application type, configures the SetupClient for the address and passes this object to it, which
 * builds the request from it. On the response side, numeric paper-edge sizes are read through the
 * millimetre or inch enum chosen by the unit field and matched by member name to PaperSizeType.
 * The reverse conversion does the same lookup backwards and writes the sizes in ascending numeric
 * order.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Request class of the request for getting charge configuration setting.
    /// </summary>
    public class GetChargeConfigurationSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// Defaults to 0, so an unset number is sent as "0" by ToReqGetAccountMapConfiguration.
        /// </summary>
        private int m_ApplicationNo;
        /// <summary>
        /// Set to an empty string in the constructor, so the request carries an empty ID rather
        /// than null unless the caller or Parse supplies null.
        /// </summary>
        private string m_ApplicationID;
        private IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration m_BaseObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetChargeConfigurationSettingRequest()
        {
            // Sets the value of the base class property.
            this.m_MessageName = "AppReqExtGetAccountMapConfiguration";
            // Initializes the member.
            this.m_ApplicationID = string.Empty;
        }
        /// <summary>
        /// This request is sent to the target image forming device and receives information (charge configuration setting).
        /// </summary>
        /// <param name="address">Target image forming device URL.</param>
        /// <returns>Charge configuration setting</returns>
        public ChargeConfigurationSettingInfo Send(string address)
        {
            // Both NACK fields are reset first, so HasNackError and NackError describe only this
            // call and never a result left over from an earlier send.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // The check runs before any client is fetched, so a wrong application type fails with
            // no device communication.
            if (this.ClientProtocol.FunctionVersion.ApplicationType !=
                ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The protocol settings of this request are pushed onto the client before the call, so
            // they take effect for this send.
            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // sets communication protocol information
            // in the SetupClient class
            setupClient.SetClientProtocol(
                this.ClientProtocol);
            // Only SDKLibraryNackException is caught; it becomes a null return with the exception
            // stored, so callers must check HasNackError to tell a NACK from a result. Any other
            // exception reaches the caller.
            try
            {
                // Get object (not including image data) returned
                return setupClient.GetChargeConfigurationSetting(this);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                // If the NACK message is acquired
                this.m_NackError = nackException;
                // Stores the response error information
                this.m_HasNackError = true;
                // Inform it when continued by considering it as no error
                return null;
            }
        }
        /// <summary>
        /// convert the request class to library class.
        /// </summary>
        /// <returns>library class.</returns>
        public IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ToReqGetAccountMapConfiguration()
        {
            // Builds a new library object each time; the registration block is always present,
            // holding the ID as given and the number as a decimal string, e.g. 5 gives "5".
            IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration libObj = new IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();

            libObj.ApplicationRegistration = new IF.ReqGetAccountMapConfigurationNS.ApplicationRegistration();
            libObj.ApplicationRegistration.ID = this.m_ApplicationID;
            libObj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            return libObj;
        }
        /// <summary>
        /// convert the library class to request class.
        /// </summary>
        /// <param name="source">the library class.</param>
        public void Parse(IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration source)
        {
            // A null source throws before any field is changed.
            if (source == null)
            {
                // When the argument is an invalid value, the exception is thrown.
                throw new ArgumentNullException("source");
            }
            // Without a registration block both fields keep their current values; with one, a
            // missing or non-numeric No makes int.Parse throw after the ID has already been
            // overwritten.
            if (source.ApplicationRegistration != null)
            {
                this.m_ApplicationID = source.ApplicationRegistration.ID;
                this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }
        }
        /// <summary>
        /// convert the library class to response class.
        /// </summary>
        /// <param name="source">the library class.</param>
        /// <returns>response class.</returns>
        public ChargeConfigurationSettingInfo ToGetChargeConfigurationSettingInfo(SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration source)
        {
            // A null source throws instead of returning an empty result.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ChargeConfigurationSettingInfo info = new ChargeConfigurationSettingInfo();

            // Each optional field is copied only when present; absent ones keep the defaults of
            // the new info object.
            if (source.CurrencyUnit != null)
            {
                info.CurrencyCode = source.CurrencyUnit;
            }
            if (source.UnitSize != null)
            {
                // The unit arrives as the enum's number in text; the cast does not check that the
                // number is a defined member.
                info.PaperSizeUnit = (PaperSizeUnitType)int.Parse(source.UnitSize);
            }
            // These two arrays are parallel (same index gives name and value), which lets a
            // PaperSizeType be found by matching a member name.
            string[] names = Enum.GetNames(typeof(PaperSizeType));
            int[] values = (int[])Enum.GetValues(typeof(PaperSizeType));

            DocumentSize documentSize;
            PaperLongestEdgeInMilliMeter paperLongestEdgeInMilliMeter;
            PaperLongestEdgeInInch paperLongestEdgeInInch;

            // The list is skipped when it is absent, reports an array size of "0", or has no
            // entries array.
            if (source.DocumentSizeList != null && source.DocumentSizeList.ArraySize!="0" && source.DocumentSizeList.DocumentSize != null)
            {
                foreach (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize docSize in source.DocumentSizeList.DocumentSize)
                {
                    documentSize = new DocumentSize();
                    // A unit of "2" reads sizes through the millimetre enum; any other value,
                    // including a missing or empty unit, reads them through the inch enum.
                    if (!String.IsNullOrEmpty(source.UnitSize) && source.UnitSize == "2")
                    {
                        // The parsed number is cast to the enum and its name looked up among
                        // PaperSizeType names. A number that is not a defined member prints as
                        // digits, e.g. "999", which matches no name, so PaperSize keeps its
                        // default.
                        paperLongestEdgeInMilliMeter = (PaperLongestEdgeInMilliMeter)int.Parse(docSize.Size);
                        for (int i = 0; i < names.Length; i++)
                        {
                            if (names[i] == paperLongestEdgeInMilliMeter.ToString())
                            {
                                documentSize.PaperSize = (PaperSizeType)values[i];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Same name match as the millimetre branch, using the inch enum.
                        paperLongestEdgeInInch = (PaperLongestEdgeInInch)int.Parse(docSize.Size);
                        for (int i = 0; i < names.Length; i++)
                        {
                            if (names[i] == paperLongestEdgeInInch.ToString())
                            {
                                documentSize.PaperSize = (PaperSizeType)values[i];
                                break;
                            }
                        }
                    }
                    // Every entry is added even when no name matched, so the result has one
                    // DocumentSize per source entry.
                    info.DocumentSizes.Add(documentSize);
                }

            }

            if (source.ScanAccountForm != null)
            {
                // The scan form is cast from its number without range checking.
                info.ScanChargeType = (ScanChargeType)int.Parse(source.ScanAccountForm);
            }

            SpecialAddress printSpecialAddress;

            // Without a configuration block both special-address lists stay empty.
            if (source.Configuration != null)
            {
                // Guarded the same way as the document-size list: absent, size "0", or no entries
                // array means nothing is read.
                if (source.Configuration.PrintConfiguration != null && source.Configuration.PrintConfiguration.SpecialAddressList!=null && source.Configuration.PrintConfiguration.SpecialAddressList.ArraySize!="0" && source.Configuration.PrintConfiguration.SpecialAddressList.SpecialAddress != null)
                {
                    foreach (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress address in source.Configuration.PrintConfiguration.SpecialAddressList.SpecialAddress)
                    {
                        printSpecialAddress = new SpecialAddress();
                        printSpecialAddress.Address = address.Address;
                        // An entry without an ID keeps the default ID of the new SpecialAddress,
                        // while its Address is copied as is.
                        if (address.ID != null)
                        {
                            printSpecialAddress.ID = int.Parse(address.ID);
                        }
                        info.PrintSpecialAddresses.Add(printSpecialAddress);
                    }
                }
                SpecialAddress scanSpecialAddress;
                // Scan addresses are read with the same guards and per-entry rules as the print
                // addresses.
                if (source.Configuration.ScanConfiguration != null && source.Configuration.ScanConfiguration.SpecialAddressList != null && source.Configuration.ScanConfiguration.SpecialAddressList.ArraySize != "0" && source.Configuration.ScanConfiguration.SpecialAddressList.SpecialAddress != null)
                {
                    foreach (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress address in source.Configuration.ScanConfiguration.SpecialAddressList.SpecialAddress)
                    {
                        scanSpecialAddress = new SpecialAddress();
                        scanSpecialAddress.Address = address.Address;
                        if (address.ID != null)
                        {
                            scanSpecialAddress.ID = int.Parse(address.ID);
                        }
                        info.ScanSpecialAddresses.Add(scanSpecialAddress);
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// convert the response class to library class.
        /// </summary>
        /// <param name="source">the response class.</param>
        /// <returns>library class.</returns>
        public SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToGetChargeConfigurationSettingInfo(ChargeConfigurationSettingInfo source)
        {
            // This overload shares its name with the one above but converts in the opposite
            // direction, from the response class to the library message.
            SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration libraryObject =
                new IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            // Unit and scan form are written as enum numbers, the same numeric form the other
            // overload parses.
            libraryObject.CurrencyUnit = source.CurrencyCode;
            // The enum number is written, matching the numeric form parsed above.
            libraryObject.UnitSize = ((int)source.PaperSizeUnit).ToString();
            // The enum number is written.
            libraryObject.ScanAccountForm = ((int)source.ScanChargeType).ToString();
            // The size list object is always created, so an empty DocumentSizes yields an empty
            // list rather than none.
            libraryObject.DocumentSizeList = new IF.Common.DocumentSizeListNS.DocumentSizeList();

            // Parallel name/value arrays for both edge enums, used to map a PaperSizeType name
            // back to its edge number.
            string[] millimetersNames = Enum.GetNames(typeof(PaperLongestEdgeInMilliMeter));
            int[] millimetersValues = (int[])Enum.GetValues(typeof(PaperLongestEdgeInMilliMeter));
            string[] inchesNames = Enum.GetNames(typeof(PaperLongestEdgeInInch));
            int[] inchesValues = (int[])Enum.GetValues(typeof(PaperLongestEdgeInInch));
                                
            ArrayList documentSizesType = new ArrayList();

            SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize documentSizes;

            foreach (DocumentSize documentSize in source.DocumentSizes)
            {
                documentSizes = new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize();

                // The millimetre unit selects the millimetre enum; every other unit selects the
                // inch enum, mirroring how the parser treats non-"2" units.
                if (source.PaperSizeUnit == PaperSizeUnitType.mm)
                {
                    for (int i = 0; i < millimetersNames.Length; i++)
                    {
                        if (millimetersNames[i] == documentSize.PaperSize.ToString())
                        {
                            documentSizes.Size = millimetersValues[i].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < inchesNames.Length; i++)
                    {
                        if (inchesNames[i] == documentSize.PaperSize.ToString())
                        {
                            documentSizes.Size = inchesValues[i].ToString();
                            break;
                        }
                    }
                }
                // Sizes are collected as integers so the later sort is numeric: 1000 and 297 come
                // out as 297, 1000, where text order would put "1000" first.
                documentSizesType.Add(int.Parse(documentSizes.Size));
            }

            SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize docSize;

            if (documentSizesType != null)
            {
                // Sorting ascending means the output order follows size, not the order of
                // DocumentSizes; duplicate sizes are kept.
                documentSizesType.Sort();
                foreach (int size in documentSizesType)
                {
                    docSize = new IF.Common.DocumentSizeListNS.DocumentSize();
                    docSize.Size = size.ToString();
                    libraryObject.DocumentSizeList.Add(docSize);
                }
            }
            // Configuration and print configuration are always created, but the address list is
            // created only at the first address, so an empty collection leaves it null, which the
            // parser skips.
            libraryObject.Configuration = new SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration();
            libraryObject.Configuration.PrintConfiguration = new IF.Common.AccountMapConfigurationNS.PrintConfiguration();

            SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress printSpecialAddress;

            foreach (SpecialAddress specialAddress in source.PrintSpecialAddresses)
            {
                printSpecialAddress = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress();
                printSpecialAddress.Address = specialAddress.Address;
                // The integer ID is written as a decimal string, the form the parser reads back
                // with int.Parse.
                printSpecialAddress.ID = specialAddress.ID.ToString();

                if (libraryObject.Configuration.PrintConfiguration.SpecialAddressList == null)
                {
                    libraryObject.Configuration.PrintConfiguration.SpecialAddressList = new IF.Common.SpecialAddressListNS.SpecialAddressList();
                }
                libraryObject.Configuration.PrintConfiguration.SpecialAddressList.Add(printSpecialAddress);
            }

            // Scan configuration follows the same pattern: always created, with its address list
            // created on first use.
            libraryObject.Configuration.ScanConfiguration = new SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.ScanConfiguration();

            SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress scanSpecialAddress;

            foreach (SpecialAddress specialAddress in source.ScanSpecialAddresses)
            {
                scanSpecialAddress = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress();
                scanSpecialAddress.Address = specialAddress.Address;
                scanSpecialAddress.ID = specialAddress.ID.ToString();

                if (libraryObject.Configuration.ScanConfiguration.SpecialAddressList == null)
                {
                    libraryObject.Configuration.ScanConfiguration.SpecialAddressList = new IF.Common.SpecialAddressListNS.SpecialAddressList();
                }
                libraryObject.Configuration.ScanConfiguration.SpecialAddressList.Add(scanSpecialAddress);
            }
            return libraryObject;
        }

        /// <summary>
        /// Accessor to m_ApplicationNo.
        /// </summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }
        /// <summary>
        /// Accessor to m_ApplicationID.
        /// </summary>
        public string ApplicationID
        {
            // Parse overwrites this with the received ID whenever a registration block is present,
            // even if that ID is null.
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        /// <summary>
        /// Accessor to m_BaseObject.
        /// </summary>
        public IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
