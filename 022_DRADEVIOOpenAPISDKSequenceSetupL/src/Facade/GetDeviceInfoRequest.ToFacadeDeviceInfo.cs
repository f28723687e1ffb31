/*
 * Converts the device-information object read through the OpenAPI interface layer into the facade
 * DeviceInfo exposed by the setup library. One static method walks the source section by section
 * and copies each present section into a newly created facade: device identity, scanner limits,
 * protocol version, authentication, panel, network, the large scan-function tree, contact, support
 * functions, HDD, authentication devices, capability, print protocols, input limits, job log,
 * input devices, hard keys, content area and MFP configuration. Text values become numbers through
 * int.Parse, long.Parse or decimal.Parse, become enums by casting the parsed integer, and become
 * booleans through the OAPConvert helpers. A null section is skipped and leaves the facade's
 * defaults. A malformed value throws and ends the whole conversion, and each call builds and
 * returns its own object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;
using OpenAPIComp = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Device Information Acquisition
    /// </summary>
    public partial class GetDeviceInfoRequest : SetupAppRequest
    {
        #region Support Method
        /// <summary>
        /// Convert the acquired data to the object of the Facade interface.
        /// </summary>
        /// <param name="source">Acquired information</param>
        /// <returns>The converted information</returns>
        public static DeviceInfo ToDeviceInfo(OpenAPIComp.DeviceInfoNS.DeviceInfo source)
        {
            // Only the root is mandatory. A null source throws ArgumentNullException before
            // anything is built, while every null sub-object further down just causes its section
            // to be skipped. Callers therefore never get back an empty DeviceInfo for a missing
            // input.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Nested members such as facade.Scan.ReadingSize or
            // facade.Authentication.AuthenticationServers are written into without being created
            // here, so the conversion requires the DeviceInfo constructor to supply them;
            // otherwise the first write would raise NullReferenceException. Nothing below is
            // caught, so any parse failure propagates to the caller and this partly filled object
            // is discarded.
            DeviceInfo facade = new DeviceInfo();
            // Device identity is copied as plain strings with no parsing, so this block cannot
            // throw beyond its null check, and null strings pass through unchanged.
            if (source.DeviceInformation != null)
            {

                // The four identity strings are independent of one another. A DeviceInformation
                // object with only ProductName filled still overwrites the other three facade
                // fields, with whatever the source holds, including null.
                facade.ProductName = source.DeviceInformation.ProductName;
                facade.ProductID = source.DeviceInformation.ProductID;
                // The device-level MacAddress is taken from DeviceInformation.DeviceID, not from a
                // MAC field. The network section further down fills facade.Network.MacAddress
                // separately from NetworkInformation.MacAddress, so the two facade values can
                // differ, and changing one mapping leaves the other untouched.
                facade.MacAddress = source.DeviceInformation.DeviceID;
                facade.SerialNo = source.DeviceInformation.SerialNo;
            }
            if (source.ScannerInformation != null)
            {
                // IsColor is derived through OAPConvert.ONOFF, while IsAdf on the next line goes
                // through OAPConvert.OFFON. These are two distinct helpers, so each flag follows
                // its own helper's rule, and swapping them would change the result for the same
                // input string.
                facade.Scan.IsColor = OAPConvert.ONOFF(source.ScannerInformation.Color);
                facade.Scan.IsAdf = OAPConvert.OFFON(source.ScannerInformation.Adf);
                // Reading-size limits are filled only when the ReadingSize container exists. Max
                // and Min are then handled independently, so a source that has only Max leaves the
                // two minimum fields at their defaults.
                if (source.ScannerInformation.ReadingSize != null)
                {
                    if (source.ScannerInformation.ReadingSize.Max != null)
                    {
                        // X and Y are parsed as decimal with InvariantCulture, so a period is
                        // always the decimal point regardless of the thread's culture; for
                        // example, "297.0" yields 297.0 on every machine. The strings are not
                        // checked for null or empty first. A null coordinate therefore raises
                        // ArgumentNullException, and an empty or non-numeric one raises
                        // FormatException, ending the conversion.
                        facade.Scan.ReadingSize.MaxHorizontal = decimal.Parse(source.ScannerInformation.ReadingSize.Max.X,
                            System.Globalization.CultureInfo.InvariantCulture);
                        facade.Scan.ReadingSize.MaxVertical = decimal.Parse(source.ScannerInformation.ReadingSize.Max.Y,
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                    // The Min pair uses the same parsing as Max. If both pairs are present,
                    // nothing compares them, so a Min larger than Max is stored exactly as
                    // received.
                    if (source.ScannerInformation.ReadingSize.Min != null)
                    {
                        facade.Scan.ReadingSize.MinHorizontal = decimal.Parse(source.ScannerInformation.ReadingSize.Min.X,
                            System.Globalization.CultureInfo.InvariantCulture);
                        facade.Scan.ReadingSize.MinVertical = decimal.Parse(source.ScannerInformation.ReadingSize.Min.Y,
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
            // Both the OpenAPIInformation container and its ProtocolVersion must be non-null
            // before the version is read. Major and Minor are then each required to be integer
            // strings; for example, "3" and "5" store 3 and 5 in the facade's two integer fields.
            if (source.OpenAPIInformation != null && source.OpenAPIInformation.ProtocolVersion != null)
            {
                // int.Parse is called without a format provider, so the current culture's integer
                // rules apply. A null Major throws ArgumentNullException rather than leaving the
                // field unset.
                facade.OpenAPI.Version.Major = int.Parse(source.OpenAPIInformation.ProtocolVersion.Major);
                facade.OpenAPI.Version.Minor = int.Parse(source.OpenAPIInformation.ProtocolVersion.Minor);
            }
            // Once this section exists, AuthSetting, TrackSetting and RenewalFlug are all parsed
            // without empty checks, so any of them being missing or non-numeric throws. The two
            // settings are cast straight from the parsed integer. A C# enum cast accepts any
            // integer, so a number with no matching member is stored as is rather than rejected.
            if (source.AuthenticationInformation != null)
            {
                facade.Authentication.UserAuthentication = (UserAuthenticationType)int.Parse(source.AuthenticationInformation.AuthSetting);
                facade.Authentication.TrackAuthentication = (TrackAuthenticationType)int.Parse(source.AuthenticationInformation.TrackSetting);

                // The server loop needs both the list wrapper and its inner array to be non-null.
                // A list wrapper present with a null array simply adds no servers.
                if (source.AuthenticationInformation.AuthenticationServerInformationList != null &&
                    source.AuthenticationInformation.AuthenticationServerInformationList.AuthenticationServerInformation != null)
                {
                    foreach (AuthenticationServerInformation authenticationServer in
                        source.AuthenticationInformation.AuthenticationServerInformationList.AuthenticationServerInformation)
                    {
                        // Each server is appended in source order to the facade's existing
                        // AuthenticationServers collection, which is not cleared first. Index must
                        // parse as an integer, while ServerName is taken as given. Duplicate
                        // indexes are not detected and produce duplicate entries.
                        facade.Authentication.AuthenticationServers.Add(new
                            AuthenticationServerInfo(int.Parse(authenticationServer.Index), authenticationServer.ServerName));
                    }
                }
                // RenewalFlug is read as a long, so values beyond the int range are accepted; for
                // example, "4294967296" parses to 4294967296, whereas int.Parse would throw
                // OverflowException for the same text.
                facade.Authentication.RenewalCount = long.Parse(source.AuthenticationInformation.RenewalFlug);
                
                // The three permission flags are each passed through OAPConvert.ONOFF on their
                // own. None of them depends on AuthSetting or on the server list above.
                facade.Authentication.AllowChangePublicUserSetting = OAPConvert.ONOFF(source.AuthenticationInformation.PublicSetting);
                facade.Authentication.AllowBoxAdmin = OAPConvert.ONOFF(source.AuthenticationInformation.BoxAdmin);
                facade.Authentication.AllowPublicUser = OAPConvert.ONOFF(source.AuthenticationInformation.PublicInfo);
            }
            // Panel dimensions, colour information and language are copied only when their own
            // sub-object exists. A panel that reports only LogicalSize keeps its default physical
            // dimensions.
            if (source.PanelInformation != null)
            {
                if (source.PanelInformation.PhysicalSize != null)
                {
                    // The dimension text is parsed as an invariant-culture decimal, and
                    // Convert.ToInt32 then rounds it to the nearest integer, sending ties to the
                    // even neighbour: "800.4" becomes 800, "800.5" becomes 800, and "801.5"
                    // becomes 802. The fraction is lost in the facade, and a value outside the int
                    // range throws OverflowException.
                    facade.Panel.PhysicalWidth = (Convert.ToInt32(decimal.Parse(source.PanelInformation.PhysicalSize.X,
                        System.Globalization.CultureInfo.InvariantCulture)));
                    facade.Panel.PhysicalHeight = (Convert.ToInt32(decimal.Parse(source.PanelInformation.PhysicalSize.Y,
                        System.Globalization.CultureInfo.InvariantCulture)));
                }
                if (source.PanelInformation.LogicalSize != null)
                {
                    // Logical sizes use the same decimal-then-round conversion as the physical
                    // ones, so "1024" and "1024.0" both store 1024.
                    facade.Panel.LogicalWidth = (Convert.ToInt32(decimal.Parse(source.PanelInformation.LogicalSize.X,
                        System.Globalization.CultureInfo.InvariantCulture)));
                    facade.Panel.LogicalHeight = (Convert.ToInt32(decimal.Parse(source.PanelInformation.LogicalSize.Y,
                        System.Globalization.CultureInfo.InvariantCulture)));
                }
                if (source.PanelInformation.ColorInformation != null)
                {
                    facade.Panel.IsColor = OAPConvert.ONOFF(source.PanelInformation.ColorInformation.Color);
                    // Depth must be an integer string. A ColorInformation that is present but has
                    // an empty Depth throws FormatException, even though its Color value was
                    // already converted on the line above.
                    facade.Panel.ColorDepth = int.Parse(source.PanelInformation.ColorInformation.Depth);
                }
                if (source.PanelInformation.PanelLanguageSetting != null)
                {
                    // The panel language is delegated to the fully qualified CommonLibrary
                    // OAPConvert.ToPanelLanguage, which receives CurrentLanguage unchanged. That
                    // helper alone decides how unknown or null text is handled.
                    facade.Panel.Language = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ToPanelLanguage(
                        source.PanelInformation.PanelLanguageSetting.CurrentLanguage
                        );
                }
            }
            if (source.NetworkInformation != null)
            {
                // Network addresses are copied as strings without format checks.
                // SubNetworkMacAddress is passed through even when null.
                facade.Network.MacAddress = source.NetworkInformation.MacAddress;
                facade.Network.SubNetworkMacAddress = source.NetworkInformation.SubNetworkMacAddress;
                // DnsEnable is the only network value that goes through a conversion helper. It
                // uses ONOFF, the same helper as the scan colour flag.
                facade.Network.EnableDns = OAPConvert.ONOFF(source.NetworkInformation.DnsEnable);
            }
            // Scan-function capabilities arrive mostly as lists of numeric codes or on/off
            // strings. Each list is walked, and every recognised entry sets a matching boolean to
            // true. Nothing in this section ever assigns false, so the facade ends up with the
            // union of everything each list contains, and a capability absent from its list keeps
            // its default.
            if (source.ScanFunctionInformation != null)
            {
                if (source.ScanFunctionInformation.ColorModeList != null &&
                    source.ScanFunctionInformation.ColorModeList.ColorMode != null)
                {
                    // Each colour-mode entry is parsed as an integer and cast to ScanColorType.
                    // The else-if chain sets at most one flag per entry, so repeated codes are
                    // harmless and a code with no matching member falls through every branch and
                    // is silently ignored. A non-numeric entry throws FormatException.
                    foreach (string type in source.ScanFunctionInformation.ColorModeList.ColorMode)
                    {
                        ScanColorType value = (ScanColorType)int.Parse(type);
                        if (value == ScanColorType.AutoColor)
                        {
                            // Facade property names do not always copy the enum names: Full sets
                            // FullColor, Gray sets GrayScale and Mono sets MonoColor. Adding a
                            // colour mode therefore means extending the enum, the facade and this
                            // chain, matched member by member.
                            facade.Scan.Function.Color.AutoColor = true; ;
                        }
                        else if (value == ScanColorType.BiColor)
                        {
                            facade.Scan.Function.Color.BiColor = true;;
                        }
                        else if (value == ScanColorType.Black)
                        {
                            facade.Scan.Function.Color.Black = true;
                        }
                        else if (value == ScanColorType.Full)
                        {
                            facade.Scan.Function.Color.FullColor = true;
                        }
                        else if (value == ScanColorType.Gray)
                        {
                            facade.Scan.Function.Color.GrayScale = true;
                        }
                        else if (value == ScanColorType.Mono)
                        {
                            facade.Scan.Function.Color.MonoColor = true;
                        }
                    }
                }

                // File types follow the colour-mode pattern: one ScanFileType per entry and one
                // flag per recognised code. Spellings differ in case between the enum and the
                // facade (CompactPDF sets CompactPdf, JPEG sets Jpeg, PDF sets Pdf, TIFF sets
                // Tiff), so this chain, not a naming rule, defines the mapping.
                if (source.ScanFunctionInformation.FileTypeList != null &&
                    source.ScanFunctionInformation.FileTypeList.FileType != null)
                {
                    foreach (string type in source.ScanFunctionInformation.FileTypeList.FileType)
                    {
                        // The code is parsed once per entry and held in value, so each entry is
                        // parsed a single time however many branches are compared.
                        ScanFileType value = (ScanFileType)int.Parse(type);
                        if (value == ScanFileType.CompactPDF)
                        {
                            facade.Scan.Function.FileType.CompactPdf = true;
                        }
                        else if (value == ScanFileType.JPEG)
                        {
                            facade.Scan.Function.FileType.Jpeg = true;
                        }
                        else if (value == ScanFileType.PDF)
                        {
                            facade.Scan.Function.FileType.Pdf = true;
                        }
                        else if (value == ScanFileType.TIFF)
                        {
                            facade.Scan.Function.FileType.Tiff = true;
                        }
                        else if (value == ScanFileType.PPTX)
                        {
                            facade.Scan.Function.FileType.PPTX = true ;
                        }
                        else if (value == ScanFileType.Docx)
                        {
                            facade.Scan.Function.FileType.Docx = true;
                        }
                        else if (value == ScanFileType.Xlsx)
                        {
                            facade.Scan.Function.FileType.Xlsx = true;
                        }
                        else if (value == ScanFileType.XPS)
                        {
                            facade.Scan.Function.FileType.XPS = true;
                        }
                        else if (value == ScanFileType.CompactXPS)
                        {
                            facade.Scan.Function.FileType.CompactXPS = true;
                        }
                    }
                }

                // PDF encryption support is split into independent lists: enable, level, printing,
                // extraction, target, change permission and encryption type. Each list is
                // converted only when both its container and its array are non-null, and
                // PdfEncryptionList itself must exist for any of them to be read.
                if (source.ScanFunctionInformation.PdfEncryptionList != null)
                {
                    if (source.ScanFunctionInformation.PdfEncryptionList.EnableList != null &&
                        source.ScanFunctionInformation.PdfEncryptionList.EnableList.Enable != null)
                    {
                        // On/off lists are tested with two separate ifs rather than an else-if.
                        // Every entry is therefore checked by both ONOFF and OFFON, and a list
                        // holding both an on value and an off value ends with both ON and OFF set
                        // to true.
                        foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.EnableList.Enable)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.PdfEncryption.Enable.ON = true;
                            }

                            // OFFON is evaluated even when ONOFF already matched the same entry.
                            // If both helpers accept one string, that single entry sets both
                            // flags.
                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.PdfEncryption.Enable.OFF = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList != null &&
                        source.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.EncryptionLevel != null)
                    {
                        // Each encryption level is compared through its own int.Parse and cast, so
                        // the same string is parsed three times with the same result. Level1 sets
                        // LowLevel, Level2 sets HighLevel1 and Level3 sets HighLevel2, so the
                        // facade's numbering is shifted by one relative to the enum's.
                        foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.EncryptionLevel)
                        {
                            // A non-numeric entry throws on this first comparison, before either
                            // of the later ones runs, so the level flags stay as they were before
                            // the failing entry.
                            if ((ScanEncryptionLevelType)int.Parse(type) == ScanEncryptionLevelType.Level1)
                            {
                                facade.Scan.Function.PdfEncryption.EncryptionLevel.LowLevel = true;
                            }

                            if ((ScanEncryptionLevelType)int.Parse(type) == ScanEncryptionLevelType.Level2)
                            {
                                facade.Scan.Function.PdfEncryption.EncryptionLevel.HighLevel1 = true;
                            }

                            if ((ScanEncryptionLevelType)int.Parse(type) == ScanEncryptionLevelType.Level3)
                            {
                                facade.Scan.Function.PdfEncryption.EncryptionLevel.HighLevel2 = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList != null &&
                        source.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.PrintingAllowedLevel != null)
                    {
                        // Printing permissions set DoNotAllow, AllowLowResolution and Allow flags
                        // of the same names. A code with no matching member sets nothing, while a
                        // non-numeric entry throws on the first comparison.
                        foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.PrintingAllowedLevel)
                        {
                            if ((ScanPrintingAllowedLevelType)int.Parse(type) == ScanPrintingAllowedLevelType.DoNotAllow)
                            {
                                facade.Scan.Function.PdfEncryption.PrintingAllowedLevel.DoNotAllow = true;
                            }

                            if ((ScanPrintingAllowedLevelType)int.Parse(type) == ScanPrintingAllowedLevelType.AllowLowResolution)
                            {
                                facade.Scan.Function.PdfEncryption.PrintingAllowedLevel.AllowLowResolution = true;
                            }

                            if ((ScanPrintingAllowedLevelType)int.Parse(type) == ScanPrintingAllowedLevelType.Allow)
                            {
                                facade.Scan.Function.PdfEncryption.PrintingAllowedLevel.Allow = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.PdfEncryptionList.ExtractionList != null &&
                        source.ScanFunctionInformation.PdfEncryptionList.ExtractionList.Extraction != null)
                    {
                        // Extraction permission has only two recognised codes, DoNotAllow and
                        // Allow. A list containing both marks both as supported.
                        foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.ExtractionList.Extraction)
                        {
                            if ((ScanExtractionType)int.Parse(type) == ScanExtractionType.DoNotAllow)
                            {
                                facade.Scan.Function.PdfEncryption.Extraction.DoNotAllow = true;
                            }

                            if ((ScanExtractionType)int.Parse(type) == ScanExtractionType.Allow)
                            {
                                facade.Scan.Function.PdfEncryption.Extraction.Allow = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList != null &&
                        source.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList.EncryptionTarget != null)
                    {
                        // Encryption targets map All and ExceptMetaData directly. Any other
                        // numeric code is parsed and then dropped.
                        foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList.EncryptionTarget)
                        {
                            if ((ScanEncryptionTargetType)int.Parse(type) == ScanEncryptionTargetType.All)
                            {
                                facade.Scan.Function.PdfEncryption.EncryptionTarget.All = true;
                            }

                            if ((ScanEncryptionTargetType)int.Parse(type) == ScanEncryptionTargetType.ExceptMetaData)
                            {
                                facade.Scan.Function.PdfEncryption.EncryptionTarget.ExceptMetaData = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList != null &&
                        source.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.ChangePermissionLevel != null)
                    {
                        // Change-permission codes set facade flags named differently from the
                        // enum: AllowCommenting sets Commenting, AllowExtraction sets ExtractPage,
                        // AllowFormField sets FormField and AllowPageLayout sets PageLayout.
                        // DoNotAllow and InsertPage keep their names. Six separate comparisons run
                        // for each entry, each re-parsing the string.
                        foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.ChangePermissionLevel)
                        {
                            if ((ScanChangePermissionLevelType)int.Parse(type) == ScanChangePermissionLevelType.DoNotAllow)
                            {
                                facade.Scan.Function.PdfEncryption.ChangePermissionLevel.DoNotAllow = true;
                            }

                            if ((ScanChangePermissionLevelType)int.Parse(type) == ScanChangePermissionLevelType.InsertPage)
                            {
                                facade.Scan.Function.PdfEncryption.ChangePermissionLevel.InsertPage = true;
                            }

                            if ((ScanChangePermissionLevelType)int.Parse(type) == ScanChangePermissionLevelType.AllowCommenting)
                            {
                                facade.Scan.Function.PdfEncryption.ChangePermissionLevel.Commenting = true;
                            }

                            if ((ScanChangePermissionLevelType)int.Parse(type) == ScanChangePermissionLevelType.AllowExtraction)
                            {
                                facade.Scan.Function.PdfEncryption.ChangePermissionLevel.ExtractPage = true;
                            }

                            if ((ScanChangePermissionLevelType)int.Parse(type) == ScanChangePermissionLevelType.AllowFormField)
                            {
                                facade.Scan.Function.PdfEncryption.ChangePermissionLevel.FormField = true;
                            }

                            if ((ScanChangePermissionLevelType)int.Parse(type) == ScanChangePermissionLevelType.AllowPageLayout)
                            {
                                facade.Scan.Function.PdfEncryption.ChangePermissionLevel.PageLayout = true;
                            }
                        }
                    }

                    // Encryption type and password type sit one level deeper, under
                    // EncryptionTypeSettingList. When that container is null, neither list is
                    // read.
                    if (source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList != null)
                    {
                        if (source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList != null &&
                            source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList.EncryptionType != null)
                        {
                            foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList.EncryptionType)
                            {
                                // UserPassword sets the facade's Password flag, and DigitalID sets
                                // DigitalID. A list holding both codes sets both.
                                if ((ScanEncryptionType)int.Parse(type) == ScanEncryptionType.UserPassword)
                                {
                                    facade.Scan.Function.PdfEncryption.EncryptionTypeSetting.EncryptionType.Password = true;
                                }

                                if ((ScanEncryptionType)int.Parse(type) == ScanEncryptionType.DigitalID)
                                {
                                    facade.Scan.Function.PdfEncryption.EncryptionTypeSetting.EncryptionType.DigitalID = true;
                                }
                            }
                        }

                        if (source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList != null &&
                            source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList.PasswordType != null)
                        {
                            // Password types are read from their own list under the same setting
                            // container, independently of the encryption-type list above.
                            foreach (string type in source.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList.PasswordType)
                            {
                                // EncryptedPassword and AuthorizedPassword map one to one onto
                                // flags of the same names under
                                // EncryptionTypeSetting.PasswordType.
                                if ((ScanPasswordType)int.Parse(type) == ScanPasswordType.EncryptedPassword)
                                {
                                    facade.Scan.Function.PdfEncryption.EncryptionTypeSetting.PasswordType.EncryptedPassword = true;
                                }

                                if ((ScanPasswordType)int.Parse(type) == ScanPasswordType.AuthorizedPassword)
                                {
                                    facade.Scan.Function.PdfEncryption.EncryptionTypeSetting.PasswordType.AuthorizedPassword = true;
                                }
                            }
                        }
                    }
                }

                // Signature support consists of an on/off list and a signature-type list,
                // converted independently. If SignatureList is present with neither child, every
                // signature flag keeps its default.
                if (source.ScanFunctionInformation.SignatureList != null)
                {

                    if (source.ScanFunctionInformation.SignatureList.EnableList != null &&
                        source.ScanFunctionInformation.SignatureList.EnableList.Enable != null)
                    {
                        // Signature enable entries use the paired ONOFF/OFFON test, writing ON and
                        // OFF on Signature.Enable.
                        foreach (string type in source.ScanFunctionInformation.SignatureList.EnableList.Enable)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.Signature.Enable.ON = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.Signature.Enable.OFF = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.SignatureList.SignatureTypeList != null &&
                        source.ScanFunctionInformation.SignatureList.SignatureTypeList.SignatureType != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.SignatureList.SignatureTypeList.SignatureType)
                        {
                            // SHA1 and SHA256 are compared separately for each entry. Codes for
                            // any other signature type are parsed and discarded.
                            if ((ScanSignatureType)int.Parse(type) == ScanSignatureType.SHA1)
                            {
                                facade.Scan.Function.Signature.SignatureType.SHA1 = true;
                            }

                            if ((ScanSignatureType)int.Parse(type) == ScanSignatureType.SHA256)
                            {
                                facade.Scan.Function.Signature.SignatureType.SHA256 = true;
                            }
                        }
                    }
                }

                // Outline PDF is a flat on/off list. The ONOFF test drives Enable and the OFFON
                // test drives Disable, and both run for every entry.
                if (source.ScanFunctionInformation.OutlinePdfList != null &&
                    source.ScanFunctionInformation.OutlinePdfList.OutlinePdf != null)
                {
                    foreach (string type in source.ScanFunctionInformation.OutlinePdfList.OutlinePdf)
                    {
                        if (OAPConvert.ONOFF(type))
                        {
                            facade.Scan.Function.OutlinePdf.Enable = true;
                        }

                        if (OAPConvert.OFFON(type))
                        {
                            facade.Scan.Function.OutlinePdf.Disable = true;
                        }
                    }
                }

                // PDF view-mode settings combine an on/off list with a list of view modes. Each is
                // optional and read only when its own container and array are non-null.
                if (source.ScanFunctionInformation.PdfViewModeSettingList != null)
                {
                    if (source.ScanFunctionInformation.PdfViewModeSettingList.EnableList != null &&
                        source.ScanFunctionInformation.PdfViewModeSettingList.EnableList.Enable != null)
                    {
                        // The view-mode enable list writes ON and OFF on
                        // PdfViewModeSetting.Enable, separately from the PdfView flags below.
                        foreach (string type in source.ScanFunctionInformation.PdfViewModeSettingList.EnableList.Enable)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.PdfViewModeSetting.Enable.ON = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.PdfViewModeSetting.Enable.OFF = true;
                            }
                        }
                    }
                    if (source.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList != null &&
                        source.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList.PdfViewMode != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList.PdfViewMode)
                        {
                            // The two recognised view-mode codes set PdfOrA_1a and PdfOrA_1b under
                            // PdfView. Other codes are ignored after parsing.
                            if ((ScanPdfViewModeType)int.Parse(type) == ScanPdfViewModeType.PDF_A_1a)
                            {
                                facade.Scan.Function.PdfViewModeSetting.PdfView.PdfOrA_1a = true;
                            }

                            if ((ScanPdfViewModeType)int.Parse(type) == ScanPdfViewModeType.PDF_A_1b)
                            {
                                facade.Scan.Function.PdfViewModeSetting.PdfView.PdfOrA_1b = true;
                            }
                        }
                    }
                }

                // Web optimisation uses the same dual test as outline PDF, writing Enable and
                // Disable on PdfWebOptimization.
                if (source.ScanFunctionInformation.PdfWebOptimizationList != null &&
                    source.ScanFunctionInformation.PdfWebOptimizationList.PdfWebOptimization != null)
                {
                    foreach (string type in source.ScanFunctionInformation.PdfWebOptimizationList.PdfWebOptimization)
                    {
                        if (OAPConvert.ONOFF(type))
                        {
                            facade.Scan.Function.PdfWebOptimization.Enable = true;
                        }

                        if (OAPConvert.OFFON(type))
                        {
                            facade.Scan.Function.PdfWebOptimization.Disable = true;
                        }
                    }
                }

                // Searchable PDF carries four optional lists: enable, language selection, rotation
                // adjustment and document-name extraction. Each is checked for null before use,
                // and none depends on another.
                if (source.ScanFunctionInformation.SearchablePDF != null)
                {
                    if (source.ScanFunctionInformation.SearchablePDF.EnableList != null &&
                        source.ScanFunctionInformation.SearchablePDF.EnableList.Enable != null)
                    {
                        // Searchable-PDF enable entries write ON and OFF on SearchablePDF.Enable,
                        // independently of the OCR enable list further down.
                        foreach (string type in source.ScanFunctionInformation.SearchablePDF.EnableList.Enable)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.SearchablePDF.Enable.ON = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.SearchablePDF.Enable.OFF = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.SearchablePDF.LanguageSelectionList != null &&
                        source.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.LanguageSelection != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.LanguageSelection)
                        {
                            // Each language entry is parsed once and dispatched through a single
                            // else-if chain, so at most one flag is set per entry. The same chain
                            // is repeated for the OCR section with the same member names, so a
                            // language added to the enum must be added to both chains to be
                            // reported in both places.
                            ScanLanguageSelectionType value = (ScanLanguageSelectionType)int.Parse(type);
                            if (value == ScanLanguageSelectionType.Japanese)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Japanese = true;
                            }
                            else if (value == ScanLanguageSelectionType.English)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.English = true;
                            }
                            else if (value == ScanLanguageSelectionType.French)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.French = true;
                            }
                            else if (value == ScanLanguageSelectionType.Italian)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Italian = true;;
                            }
                            else if (value == ScanLanguageSelectionType.German)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.German = true;
                            }
                            else if (value == ScanLanguageSelectionType.Spanish)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Spanish = true;
                            }
                            else if (value == ScanLanguageSelectionType.China_Simplified)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.China_Simplified = true;
                            }
                            else if (value == ScanLanguageSelectionType.Guangdong_Traditional)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Guangdong_Traditional = true;
                            }
                            else if (value == ScanLanguageSelectionType.Korea)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Korea = true;
                            }
                            else if (value == ScanLanguageSelectionType.Dutch)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Dutch = true;
                            }
                            else if (value == ScanLanguageSelectionType.Danish)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Danish = true;
                            }
                            else if (value == ScanLanguageSelectionType.Norway)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Norway = true;
                            }
                            else if (value == ScanLanguageSelectionType.Sweden)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Sweden = true;
                            }
                            else if (value == ScanLanguageSelectionType.Finland)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Finland = true;
                            }
                            else if (value == ScanLanguageSelectionType.Portugal)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Portugal = true;
                            }
                            else if (value == ScanLanguageSelectionType.Turkey)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Turkey = true;
                            }
                            else if (value == ScanLanguageSelectionType.Greece)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Greece = true;
                            }
                            else if (value == ScanLanguageSelectionType.Czech)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Czech = true;
                            }
                            else if (value == ScanLanguageSelectionType.Poland)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Poland = true;
                            }
                            else if (value == ScanLanguageSelectionType.Hungary)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Hungary = true;
                            }
                            else if (value == ScanLanguageSelectionType.Slovak)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Slovak = true;
                            }
                            else if (value == ScanLanguageSelectionType.Russia)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Russia = true;
                            }
                            else if (value == ScanLanguageSelectionType.Catalan)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Catalan = true;
                            }
                            else if (value == ScanLanguageSelectionType.Lithuanian)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Lithuanian = true;
                            }
                            else if (value == ScanLanguageSelectionType.Estonian)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Estonian = true;
                            }
                            else if (value == ScanLanguageSelectionType.LatvianOrLettish)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.LatvianOrLettish = true;
                            }
                            else if (value == ScanLanguageSelectionType.Slovenia)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Slovenia = true;
                            }
                            else if (value == ScanLanguageSelectionType.Romania)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Romania = true;
                            }
                            else if (value == ScanLanguageSelectionType.Ukraine)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Ukraine = true;
                            }
                            else if (value == ScanLanguageSelectionType.Bulgarian)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Bulgarian = true;
                            }
                            else if (value == ScanLanguageSelectionType.Croatia)
                            {
                                facade.Scan.Function.SearchablePDF.LanguageSelection.Croatia = true;
                            }
                        }
                    }

                    // Rotation adjustment for searchable PDF is an on/off list stored as Enable
                    // and Disable flags. It is separate from the OCR section's AdjustRotation
                    // further down.
                    if (source.ScanFunctionInformation.SearchablePDF.AdjustRotationList != null &&
                        source.ScanFunctionInformation.SearchablePDF.AdjustRotationList.AdjustRotation != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.SearchablePDF.AdjustRotationList.AdjustRotation)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.SearchablePDF.AdjustRotation.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.SearchablePDF.AdjustRotation.Disable = true;
                            }
                        }
                    }

                    // Document-name auto-extraction follows the same on/off pattern. An empty list
                    // sets neither Enable nor Disable.
                    if (source.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList != null &&
                        source.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList.DocumentNameAutoExtraction != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList.DocumentNameAutoExtraction)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Disable = true;
                            }
                        }
                    }

                }
                // PDF document properties are read only through the FileNameSetToTitle list, and
                // all three levels of that path must be non-null for the loop to run. No other
                // member of PDFDocumentProperties is read here.
                if (source.ScanFunctionInformation.PDFDocumentProperties != null &&
                source.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList != null &&
                source.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList.FileNameSetToTitle != null)
                {
                    foreach (string type in source.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList.FileNameSetToTitle)
                    {
                        if (OAPConvert.ONOFF(type))
                        {
                            facade.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Enable = true;
                        }

                        if (OAPConvert.OFFON(type))
                        {
                            facade.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Disable = true;
                        }
                    }
                }

                // OCR settings mirror the searchable-PDF section, with an on/off list, a language
                // list and a rotation list, and add an output-method list that has no counterpart
                // there.
                if (source.ScanFunctionInformation.Ocr != null)
                {
                    if (source.ScanFunctionInformation.Ocr.EnableList != null &&
                        source.ScanFunctionInformation.Ocr.EnableList.Enable != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.Ocr.EnableList.Enable)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.Ocr.Enable.ON = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.Ocr.Enable.OFF = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.Ocr.LanguageSelectionList != null &&
                        source.ScanFunctionInformation.Ocr.LanguageSelectionList.LanguageSelection != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.Ocr.LanguageSelectionList.LanguageSelection)
                        {
                            // Language codes share ScanLanguageSelectionType with the
                            // searchable-PDF section but set flags on Ocr.LanguageSelection. A
                            // list holding the codes for English and German sets exactly those two
                            // OCR flags and leaves every other language flag untouched.
                            ScanLanguageSelectionType value = (ScanLanguageSelectionType)int.Parse(type);
                            if (value == ScanLanguageSelectionType.Japanese)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Japanese = true;
                            }
                            else if (value == ScanLanguageSelectionType.English)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.English = true;
                            }
                            else if (value == ScanLanguageSelectionType.French)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.French = true;
                            }
                            else if (value == ScanLanguageSelectionType.Italian)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Italian = true; ;
                            }
                            else if (value == ScanLanguageSelectionType.German)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.German = true;
                            }
                            else if (value == ScanLanguageSelectionType.Spanish)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Spanish = true;
                            }
                            else if (value == ScanLanguageSelectionType.China_Simplified)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.China_Simplified = true;
                            }
                            else if (value == ScanLanguageSelectionType.Guangdong_Traditional)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Guangdong_Traditional = true;
                            }
                            else if (value == ScanLanguageSelectionType.Korea)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Korea = true;
                            }
                            else if (value == ScanLanguageSelectionType.Dutch)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Dutch = true;
                            }
                            else if (value == ScanLanguageSelectionType.Danish)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Danish = true;
                            }
                            else if (value == ScanLanguageSelectionType.Norway)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Norway = true;
                            }
                            else if (value == ScanLanguageSelectionType.Sweden)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Sweden = true;
                            }
                            else if (value == ScanLanguageSelectionType.Finland)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Finland = true;
                            }
                            else if (value == ScanLanguageSelectionType.Portugal)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Portugal = true;
                            }
                            else if (value == ScanLanguageSelectionType.Turkey)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Turkey = true;
                            }
                            else if (value == ScanLanguageSelectionType.Greece)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Greece = true;
                            }
                            else if (value == ScanLanguageSelectionType.Czech)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Czech = true;
                            }
                            else if (value == ScanLanguageSelectionType.Poland)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Poland = true;
                            }
                            else if (value == ScanLanguageSelectionType.Hungary)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Hungary = true;
                            }
                            else if (value == ScanLanguageSelectionType.Slovak)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Slovak = true;
                            }
                            else if (value == ScanLanguageSelectionType.Russia)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Russia = true;
                            }
                            else if (value == ScanLanguageSelectionType.Catalan)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Catalan = true;
                            }
                            else if (value == ScanLanguageSelectionType.Lithuanian)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Lithuanian = true;
                            }
                            else if (value == ScanLanguageSelectionType.Estonian)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Estonian = true;
                            }
                            else if (value == ScanLanguageSelectionType.LatvianOrLettish)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.LatvianOrLettish = true;
                            }
                            else if (value == ScanLanguageSelectionType.Slovenia)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Slovenia = true;
                            }
                            else if (value == ScanLanguageSelectionType.Romania)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Romania = true;
                            }
                            else if (value == ScanLanguageSelectionType.Ukraine)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Ukraine = true;
                            }
                            else if (value == ScanLanguageSelectionType.Bulgarian)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Bulgarian = true;
                            }
                            else if (value == ScanLanguageSelectionType.Croatia)
                            {
                                facade.Scan.Function.Ocr.LanguageSelection.Croatia = true;
                            }
                        }
                    }

                    // OCR rotation adjustment has its own Enable and Disable flags on
                    // Ocr.AdjustRotation, filled only from this list and never from the
                    // searchable-PDF one.
                    if (source.ScanFunctionInformation.Ocr.AdjustRotationList != null &&
                        source.ScanFunctionInformation.Ocr.AdjustRotationList.AdjustRotation != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.Ocr.AdjustRotationList.AdjustRotation)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.Ocr.AdjustRotation.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.Ocr.AdjustRotation.Disable = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.Ocr.OutputMethodList != null &&
                        source.ScanFunctionInformation.Ocr.OutputMethodList.OutputMethod != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.Ocr.OutputMethodList.OutputMethod)
                        {
                            // Output methods map as follows: Priority_on_text_information sets
                            // TextPriority, Priority_on_image_quality sets ImagePriority,
                            // Image_and_text sets ImageAndText and TextOnly sets TextOnly. At most
                            // one flag is set per entry.
                            ScanOcrOutputMethodType value = (ScanOcrOutputMethodType)int.Parse(type);
                            if (value == ScanOcrOutputMethodType.Priority_on_text_information)
                            {
                                facade.Scan.Function.Ocr.OutputMethod.TextPriority = true;
                            }
                            else if (value == ScanOcrOutputMethodType.Priority_on_image_quality)
                            {
                                facade.Scan.Function.Ocr.OutputMethod.ImagePriority = true;
                            }
                            else if (value == ScanOcrOutputMethodType.Image_and_text)
                            {
                                facade.Scan.Function.Ocr.OutputMethod.ImageAndText = true;
                            }
                            else if (value == ScanOcrOutputMethodType.TextOnly)
                            {
                                facade.Scan.Function.Ocr.OutputMethod.TextOnly = true;
                            }
                        }
                    }
                }

                // Sharpness is a single value rather than a list. A null or empty Value is skipped
                // so the facade keeps its default, while a non-empty non-integer string still
                // throws.
                if (source.ScanFunctionInformation.Sharpness != null &&
                    !string.IsNullOrEmpty(source.ScanFunctionInformation.Sharpness.Value))
                {
                    facade.Scan.Function.Sharpness.Value = int.Parse(source.ScanFunctionInformation.Sharpness.Value);
                }

                if (source.ScanFunctionInformation.ResolutionList != null &&
                    source.ScanFunctionInformation.ResolutionList.Resolution != null)
                {
                    foreach (string type in source.ScanFunctionInformation.ResolutionList.Resolution)
                    {
                        // Resolution flags name both axes. Dpi_200x100 sets Dpi200x100, and each
                        // single-number code, such as Dpi_300, sets the matching square flag,
                        // Dpi300x300.
                        ScanResolutionType value = (ScanResolutionType)int.Parse(type);
                        if (value == ScanResolutionType.Dpi_200x100 )
                        {
                            facade.Scan.Function.Resolution.Dpi200x100 = true;
                        }
                        else if (value == ScanResolutionType.Dpi_200 )
                        {
                            facade.Scan.Function.Resolution.Dpi200x200 = true;
                        }
                        else if (value == ScanResolutionType.Dpi_300 )
                        {
                            facade.Scan.Function.Resolution.Dpi300x300 = true;
                        }
                        else if (value == ScanResolutionType.Dpi_400 )
                        {
                            facade.Scan.Function.Resolution.Dpi400x400 = true;
                        }
                        else if (value == ScanResolutionType.Dpi_600 )
                        {
                            facade.Scan.Function.Resolution.Dpi600x600 = true;
                        }
                    }
                }

                if (source.ScanFunctionInformation.TransferProtocolList != null &&
                    source.ScanFunctionInformation.TransferProtocolList.TransferProtocol != null)
                {
                    foreach (string type in source.ScanFunctionInformation.TransferProtocolList.TransferProtocol)
                    {
                        // Only the FTP and WebDAV transfer protocols are recognised. Other codes
                        // are parsed and left unrecorded.
                        ScanTransferProtocolType value = (ScanTransferProtocolType)int.Parse(type);
                        if (value == ScanTransferProtocolType.FTP)
                        {
                            facade.Scan.Function.TransferProtocol.Ftp = true;
                        }
                        else if (value == ScanTransferProtocolType.WebDAV)
                        {
                            facade.Scan.Function.TransferProtocol.WebDav = true;
                        }
                    }
                }

                // Page settings hold two unrelated parts: numeric page-setting modes and
                // page-separation ranges. PageSeparation is an array of objects rather than
                // strings, and its conversion replaces the facade list instead of appending to it.
                if (source.ScanFunctionInformation.PageSettingList != null)
                {
                    if (source.ScanFunctionInformation.PageSettingList.PageSetting != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.PageSettingList.PageSetting)
                        {
                            // PageBatch and PageDivision are the only recognised page-setting
                            // codes, and each sets its own flag.
                            ScanPageSettingType value = (ScanPageSettingType)int.Parse(type);
                            if (value == ScanPageSettingType.PageBatch)
                            {
                                facade.Scan.Function.PageSetting.PageBatch = true;
                            }
                            else if (value == ScanPageSettingType.PageDivision)
                            {
                                facade.Scan.Function.PageSetting.PageDivision = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.PageSettingList.PageSeparation != null)
                    {
                        // A fresh list is built and assigned after the loop, so any PageSeparation
                        // list already on the facade is replaced. When every source entry has
                        // empty bounds, the facade still receives an empty list rather than
                        // keeping its previous one.
                        List<ScanPageSeparationSupportable> value = new List<ScanPageSeparationSupportable>();
                        foreach (PageSeparation pageSeparation in source.ScanFunctionInformation.PageSettingList.PageSeparation)
                        {
                            ScanPageSeparationSupportable page = new ScanPageSeparationSupportable();
                            // isSetData records whether either bound was parsed. Without it,
                            // entries with no bounds would be added carrying default Min and Max
                            // values.
                            bool isSetData = false;
                            if(!string.IsNullOrEmpty(pageSeparation.MIN))
                            {
                                // MIN and MAX are parsed independently, so MIN "1" with an empty
                                // MAX gives an entry with Min 1 and Max at its default, while both
                                // empty gives no entry at all.
                                page.Min = int.Parse(pageSeparation.MIN);
                                isSetData = true;
                            }

                            if(!string.IsNullOrEmpty(pageSeparation.MAX))
                            {
                                page.Max = int.Parse(pageSeparation.MAX);
                                isSetData = true;
                            }

                            if (isSetData)
                            {
                                value.Add(page);
                            }
                        }
                        // The assignment happens after the loop has finished, so a parse failure
                        // in any entry throws before the facade list is replaced and leaves the
                        // old list in place.
                        facade.Scan.Function.PageSetting.PageSeparation = value;
                    }
                }

                // Scan-size information has four optional parts: the size-category list, the
                // fixed-form list, custom-size limits and photo sizes. Each is converted only when
                // its own container exists.
                if (source.ScanFunctionInformation.ScanSizeInfo != null)
                {
                    if (source.ScanFunctionInformation.ScanSizeInfo.ScanSizeList != null &&
                        source.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.ScanSize != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.ScanSize)
                        {
                            // The categories Auto, StandardSize, PhotoSize and CustomSize set
                            // flags on ScanSize.ScanSize. These flags are independent of the
                            // detail lists below, so the facade can list standard sizes without
                            // the StandardSize category flag, or the reverse.
                            ScanSizeType value = (ScanSizeType)int.Parse(type);
                            if (value == ScanSizeType.Auto)
                            {
                                facade.Scan.Function.ScanSize.ScanSize.Auto = true;
                            }
                            else if (value == ScanSizeType.StandardSize)
                            {
                                facade.Scan.Function.ScanSize.ScanSize.StandardSize = true;
                            }
                            else if (value == ScanSizeType.PhotoSize)
                            {
                                facade.Scan.Function.ScanSize.ScanSize.PhotoSize = true;
                            }
                            else if (value == ScanSizeType.CustomSize)
                            {
                                facade.Scan.Function.ScanSize.ScanSize.CustomSize = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList != null &&
                        source.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.FixedFormSize != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.FixedFormSize)
                        {
                            // Fixed-form codes dispatch through one long else-if chain into
                            // ScanSize.StandardSize. Several facade names differ from the enum
                            // names; for example, _6Card_SEF sets A6CardSef, Postcard_SEF sets
                            // PostCardSef and Size_8_10_x13 sets Size_8Halfx13. The chain itself
                            // is the only record of this mapping.
                            ScanStandardSizeType value = (ScanStandardSizeType)int.Parse(type);
                            if (value == ScanStandardSizeType.A3_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A3Sef = true;
                            }
                            else if (value == ScanStandardSizeType.A4_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A4Sef = true;
                            }
                            else if (value == ScanStandardSizeType.A4_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A4Lef = true;
                            }
                            else if (value == ScanStandardSizeType.A5_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A5Sef = true;
                            }
                            else if (value == ScanStandardSizeType.A5_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A5Lef = true;
                            }
                            else if (value == ScanStandardSizeType.A6_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A6Sef= true;
                            }
                            else if (value == ScanStandardSizeType.B4_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.B4Sef= true;
                            }
                            else if (value == ScanStandardSizeType.B5_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.B5Sef = true;
                            }
                            else if (value == ScanStandardSizeType.B5_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.B5Lef = true;
                            }
                            else if (value == ScanStandardSizeType.B6_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.B6Sef = true;
                            }
                            else if (value == ScanStandardSizeType.Ledger_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.LedgerSef = true;
                            }
                            else if (value == ScanStandardSizeType.Legal_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.LegalSef = true;
                            }
                            else if (value == ScanStandardSizeType.Letter_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.LetterSef = true;
                            }
                            else if (value == ScanStandardSizeType.Letter_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.LetterLef = true;
                            }
                            else if (value == ScanStandardSizeType.Executive_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.ExecutiveSef = true;
                            }
                            else if (value == ScanStandardSizeType.Executive_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.ExecutiveLef = true;
                            }
                            else if (value == ScanStandardSizeType.Statement_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.StatementSef = true;
                            }
                            else if (value == ScanStandardSizeType.Statement_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.StatementLef = true;
                            }
                            else if (value == ScanStandardSizeType.Prc8K_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Prc8KSef = true;
                            }
                            else if (value == ScanStandardSizeType.Prc16K_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Prc16KSef = true;
                            }
                            else if (value == ScanStandardSizeType.Prc16K_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Prc16KLef = true;
                            }
                            else if (value == ScanStandardSizeType.Foolscap_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.FoolscapSef = true;
                            }
                            else if (value == ScanStandardSizeType.Envelope_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.EnvelopeSef = true;
                            }
                            else if (value == ScanStandardSizeType._6Card_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A6CardSef = true;
                            }
                            else if (value == ScanStandardSizeType.Postcard_SEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.PostCardSef = true;
                            }
                            else if (value == ScanStandardSizeType.Envelope_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.EnvelopeLef = true;
                            }
                            else if (value == ScanStandardSizeType._6Card_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.A6CardLef = true;
                            }
                            else if (value == ScanStandardSizeType.Postcard_LEF)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.PostCardLef = true;
                            }
                            else if(value == ScanStandardSizeType.LetterLegalMixed)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.LetterLegalMixed = true;
                            }
                            else if (value == ScanStandardSizeType.SP_Folio)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.SP_Folio = true;
                            }
                            else if (value == ScanStandardSizeType.Size_8x10_Half)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Size_8x10Half = true;
                            }
                            else if (value == ScanStandardSizeType.Size_8_Half_x13_Half)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Size_8Halfx13Half = true;
                            }
                            else if (value == ScanStandardSizeType.Size_8_10_x13)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Size_8Halfx13 = true;
                            }
                            else if (value == ScanStandardSizeType.Folio)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Folio = true;
                            }
                            else if (value == ScanStandardSizeType.Size_8_OneEight_x13_Quarter)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Size_8OneEighthx13Quarter = true;
                            }
                            else if (value == ScanStandardSizeType.Size_8x10)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.Size_8x10 = true;
                            }
                            else if (value == ScanStandardSizeType.DoublePostCard)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.DoublePostcard = true;
                            }
                            else if (value == ScanStandardSizeType.B5_ISO)
                            {
                                facade.Scan.Function.ScanSize.StandardSize.B5_ISO = true;
                            }
                        }
                    }

                    // Unlike the ReadingSize limits near the top, each custom-size coordinate is
                    // checked with IsNullOrEmpty before parsing. A missing X or Y leaves that
                    // bound unset instead of throwing, and a present value is parsed as an
                    // invariant-culture decimal, so "431.8" gives 431.8.
                    if (source.ScanFunctionInformation.ScanSizeInfo.CustomSize != null)
                    {
                        if (source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max != null)
                        {
                            if (!string.IsNullOrEmpty(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.X))
                            {
                                facade.Scan.Function.ScanSize.CustomSize.MaxHorizontal = decimal.Parse(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.X, 
                                    System.Globalization.CultureInfo.InvariantCulture);
                            }

                            if (!string.IsNullOrEmpty(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.Y))
                            {
                                facade.Scan.Function.ScanSize.CustomSize.MaxVertical = decimal.Parse(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.Y, 
                                    System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }

                        // The Min bounds are guarded the same way as Max, so a source that
                        // supplies only Min.X sets MinHorizontal alone.
                        if (source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min != null)
                        {
                            if (!string.IsNullOrEmpty(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.X))
                            {
                                facade.Scan.Function.ScanSize.CustomSize.MinHorizontal = decimal.Parse(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.X, 
                                    System.Globalization.CultureInfo.InvariantCulture);
                            }

                            if (!string.IsNullOrEmpty(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.Y))
                            {
                                facade.Scan.Function.ScanSize.CustomSize.MinVertical = decimal.Parse(source.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.Y, 
                                    System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList != null &&
                        source.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.PhotoSize != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.PhotoSize)
                        {
                            // Photo-size codes set flags on ScanSize.PhoteSize, which is the
                            // facade's spelling. Each SEF/LEF pair has its own two flags, so L_SEF
                            // and L_LEF are reported separately.
                            ScanPhotoSizeType value = (ScanPhotoSizeType)int.Parse(type);
                            if (value == ScanPhotoSizeType.L_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Lsef = true;
                            }
                            else if (value == ScanPhotoSizeType.L_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Llef= true;
                            }
                            else if (value == ScanPhotoSizeType.E_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Esef = true;
                            }
                            else if (value == ScanPhotoSizeType.E_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Elef = true;
                            }
                            else if (value == ScanPhotoSizeType.Size_13x18_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Size13x18Sef = true;
                            }
                            else if (value == ScanPhotoSizeType.Size_13x18_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Size13x18Lef = true;
                            }
                            else if (value == ScanPhotoSizeType.Size_10x15_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Size10x15Sef = true;;
                            }
                            else if (value == ScanPhotoSizeType.Size_10x15_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Size10x15Lef = true;
                            }
                            else if (value == ScanPhotoSizeType.Size_9x13_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Size9x13Sef = true;
                            }
                            else if (value == ScanPhotoSizeType.Size_9x13_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.Size9x13Lef = true;
                            }
                            else if (value == ScanPhotoSizeType.Standard_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.StandardSef = true;
                            }
                            else if (value == ScanPhotoSizeType.Standard_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.StandardLef = true;
                            }
                            else if (value == ScanPhotoSizeType.R2_SEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.R2Sef = true;
                            }
                            else if (value == ScanPhotoSizeType.R2_LEF)
                            {
                                facade.Scan.Function.ScanSize.PhoteSize.R2Lef = true;
                            }
                        }
                    }
                }

                if (source.ScanFunctionInformation.DirectionList != null &&
                    source.ScanFunctionInformation.DirectionList.Direction != null)
                {
                    foreach (string type in source.ScanFunctionInformation.DirectionList.Direction)
                    {
                        // The direction codes Top, Bottom, Left and Right set same-named flags on
                        // OriginalDirection. A list with all four codes sets all four.
                        ScanOriginalDirectionType value = (ScanOriginalDirectionType)int.Parse(type);
                        if (value == ScanOriginalDirectionType.Top)
                        {
                            facade.Scan.Function.OriginalDirection.Top = true;
                        }
                        else if (value == ScanOriginalDirectionType.Bottom)
                        {
                            facade.Scan.Function.OriginalDirection.Bottom = true;
                        }
                        else if (value == ScanOriginalDirectionType.Left)
                        {
                            facade.Scan.Function.OriginalDirection.Left= true;
                        }
                        else if (value == ScanOriginalDirectionType.Right)
                        {
                            facade.Scan.Function.OriginalDirection.Right= true;
                        }
                    }
                }

                if (source.ScanFunctionInformation.DuplexModeList != null &&
                    source.ScanFunctionInformation.DuplexModeList.DuplexMode != null)
                {
                    foreach (string type in source.ScanFunctionInformation.DuplexModeList.DuplexMode)
                    {
                        // Duplex codes set the Simplex, Duplex or CoverAndDuplex flag on
                        // facade.Scan.Function.Duplex. Other codes are ignored.
                        ScanDuplexType value = (ScanDuplexType)int.Parse(type);
                        if (value == ScanDuplexType.Simplex)
                        {
                            facade.Scan.Function.Duplex.Simplex = true;
                        }
                        else if (value == ScanDuplexType.Duplex)
                        {
                            facade.Scan.Function.Duplex.Duplex = true;
                        }
                        else if (value == ScanDuplexType.CoverAndDuplex)
                        {
                            facade.Scan.Function.Duplex.CoverAndDuplex = true;
                        }
                    }
                }

                if (source.ScanFunctionInformation.BindingPositionList != null &&
                    source.ScanFunctionInformation.BindingPositionList.BindingPosition != null)
                {
                    foreach (string type in source.ScanFunctionInformation.BindingPositionList.BindingPosition)
                    {
                        // The binding positions Auto, Left and Top are recognised. Codes for any
                        // other position are parsed and dropped.
                        ScanBindingPositionType value = (ScanBindingPositionType)int.Parse(type);
                        if (value == ScanBindingPositionType.Auto)
                        {
                            facade.Scan.Function.BindingPosition.Auto = true;
                        }
                        else if (value == ScanBindingPositionType.Left)
                        {
                            facade.Scan.Function.BindingPosition.Left = true;
                        }
                        else if (value == ScanBindingPositionType.Top)
                        {
                            facade.Scan.Function.BindingPosition.Top = true;
                        }
                    }
                }

                // OriginalsSetting and its SettingDetails must both be present before any of the
                // four detail lists (mixed, thin paper, Z-folded and long originals) is read.
                if (source.ScanFunctionInformation.OriginalsSetting != null &&
                    source.ScanFunctionInformation.OriginalsSetting.SettingDetails != null)
                {
                    if (source.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList != null &&
                        source.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.MixedOriginal != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.MixedOriginal)
                        {
                            // The mixed-original codes NotMixed, SameWidthMixed and
                            // DifferentWidthMixed each set their own flag under
                            // OriginalsSetting.MixedOriginal.
                            ScanMixedOriginalType value = (ScanMixedOriginalType)int.Parse(type);
                            if (value == ScanMixedOriginalType.NotMixed)
                            {
                                facade.Scan.Function.OriginalsSetting.MixedOriginal.NotMixed = true;
                            }
                            else if (value == ScanMixedOriginalType.SameWidthMixed)
                            {
                                facade.Scan.Function.OriginalsSetting.MixedOriginal.SameWidthMixed = true;
                            }
                            else if (value == ScanMixedOriginalType.DifferentWidthMixed)
                            {
                                facade.Scan.Function.OriginalsSetting.MixedOriginal.DifferentWidthMixed = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList != null &&
                        source.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList.ThinPaperOriginal != null)
                    {
                        // Thin-paper, Z-folded and long-original support are each on/off lists,
                        // turned into Enable and Disable flags with the paired ONOFF/OFFON test.
                        foreach (string type in source.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList.ThinPaperOriginal)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.OriginalsSetting.ThinPaperOriginal.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.OriginalsSetting.ThinPaperOriginal.Disable = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList != null &&
                        source.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList.ZFoldedOriginal != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList.ZFoldedOriginal)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.OriginalsSetting.ZFoldedOriginal.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.OriginalsSetting.ZFoldedOriginal.Disable = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList != null &&
                        source.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList.LongOriginal != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList.LongOriginal)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.OriginalsSetting.LongOriginal.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.OriginalsSetting.LongOriginal.Disable = true;
                            }
                        }
                    }
                }

                // Despeckle, and blank-page removal just below, are top-level on/off lists under
                // ScanFunctionInformation rather than under OriginalsSetting, so they are read
                // even when OriginalsSetting is null.
                if (source.ScanFunctionInformation.DespeckleList != null &&
                    source.ScanFunctionInformation.DespeckleList.Despeckle != null)
                {
                    foreach (string type in source.ScanFunctionInformation.DespeckleList.Despeckle)
                    {
                        if (OAPConvert.ONOFF(type))
                        {
                            facade.Scan.Function.Despeckle.Enable = true;
                        }

                        if (OAPConvert.OFFON(type))
                        {
                            facade.Scan.Function.Despeckle.Disable = true;
                        }
                    }
                }

                if (source.ScanFunctionInformation.BlankPageRemovalList != null &&
                    source.ScanFunctionInformation.BlankPageRemovalList.BlankPageRemoval != null)
                {
                    foreach (string type in source.ScanFunctionInformation.BlankPageRemovalList.BlankPageRemoval)
                    {
                        if (OAPConvert.ONOFF(type))
                        {
                            facade.Scan.Function.BlankPageRemoval.Enable = true;
                        }

                        if (OAPConvert.OFFON(type))
                        {
                            facade.Scan.Function.BlankPageRemoval.Disable = true;
                        }
                    }
                }

                // Book-original settings nest deepest: an on/off value, output method, opening
                // method, frame erase with ranges, and centre erase with a range. Each piece is
                // read only when its whole container path is non-null.
                if (source.ScanFunctionInformation.BookOriginal != null)
                {
                    if (source.ScanFunctionInformation.BookOriginal.BookOriginalValueList != null &&
                        source.ScanFunctionInformation.BookOriginal.BookOriginalValueList.Value != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.BookOriginal.BookOriginalValueList.Value)
                        {
                            if (OAPConvert.ONOFF(type))
                            {
                                facade.Scan.Function.BookOriginal.BookOriginalValue.Enable = true;
                            }

                            if (OAPConvert.OFFON(type))
                            {
                                facade.Scan.Function.BookOriginal.BookOriginalValue.Disable = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.BookOriginal.OutputMethodList != null &&
                        source.ScanFunctionInformation.BookOriginal.OutputMethodList.OutputMethod != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.BookOriginal.OutputMethodList.OutputMethod)
                        {
                            // Book_Spread, Separate, Front_Cover and Front_And_Back_Cover set
                            // BookSpread, Separate, FrontCover and FrontAndBackCover under
                            // BookOriginal.OutputMethod.
                            ScanBookOriginalOutputMethodType value = (ScanBookOriginalOutputMethodType)int.Parse(type);
                            if (value == ScanBookOriginalOutputMethodType.Book_Spread)
                            {
                                facade.Scan.Function.BookOriginal.OutputMethod.BookSpread = true;
                            }
                            else if (value == ScanBookOriginalOutputMethodType.Separate)
                            {
                                facade.Scan.Function.BookOriginal.OutputMethod.Separate = true;;
                            }
                            else if (value == ScanBookOriginalOutputMethodType.Front_Cover)
                            {
                                facade.Scan.Function.BookOriginal.OutputMethod.FrontCover = true;
                            }
                            else if (value == ScanBookOriginalOutputMethodType.Front_And_Back_Cover)
                            {
                                facade.Scan.Function.BookOriginal.OutputMethod.FrontAndBackCover= true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.BookOriginal.OpeningMethodList != null &&
                        source.ScanFunctionInformation.BookOriginal.OpeningMethodList.OpeningMethod != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.BookOriginal.OpeningMethodList.OpeningMethod)
                        {
                            // Opening method accepts only the Left and Right codes.
                            ScanOpeningMethodType value = (ScanOpeningMethodType)int.Parse(type);
                            if (value == ScanOpeningMethodType.Left)
                            {
                                facade.Scan.Function.BookOriginal.OpeningMethod.Left = true;;
                            }
                            else if (value == ScanOpeningMethodType.Right)
                            {
                                facade.Scan.Function.BookOriginal.OpeningMethod.Right = true;;
                            }
                        }
                    }

                    // Frame erase combines an on/off list, an erase-type list and an EraseAmount
                    // range. The range part needs both EraseAmount and SettingRange, and then
                    // handles FrameAll and FrameSeparate independently.
                    if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting != null)
                    {
                        if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList != null && 
                            source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList.Enable != null)
                        {
                            foreach (string type in source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList.Enable)
                            {
                                if (OAPConvert.ONOFF(type))
                                {
                                    facade.Scan.Function.BookOriginal.FrameErase.Enable.ON  = true;
                                }

                                if (OAPConvert.OFFON(type))
                                {
                                    facade.Scan.Function.BookOriginal.FrameErase.Enable.OFF = true;
                                }
                            }
                        }

                        if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList != null && 
                            source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList.EraseType != null)
                        {
                            foreach (string type in source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList.EraseType)
                            {
                                // Entire_Frame sets EntireFrame and Separate sets Separate. This
                                // ScanEraseType.Separate belongs to a different enum from the book
                                // output method's Separate, despite the shared name.
                                ScanEraseType value = (ScanEraseType)int.Parse(type);
                                if (value == ScanEraseType.Entire_Frame)
                                {
                                    facade.Scan.Function.BookOriginal.FrameErase.EraseType.EntireFrame= true;
                                }
                                else if (value == ScanEraseType.Separate)
                                {
                                    facade.Scan.Function.BookOriginal.FrameErase.EraseType.Separate = true;;
                                }
                            }
                        }

                        if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount != null &&
                            source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange != null)
                        {
                            if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll != null)
                            {
                                // Every MIN and MAX bound in the erase ranges is checked for null
                                // or empty before parsing. A FrameAll range given only MAX "50"
                                // therefore sets Max to 50 and leaves Min at its default.
                                if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MIN))
                                {
                                    facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameAll.Min = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MIN, 
                                        System.Globalization.CultureInfo.InvariantCulture);
                                }

                                if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MAX))
                                {
                                    facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameAll.Max = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MAX, 
                                        System.Globalization.CultureInfo.InvariantCulture);
                                }
                            }

                            // FrameSeparate gives each edge its own range. Top, Bottom, Left and
                            // Right are each read only when their object exists, and they write
                            // into flat fields such as TopMin and TopMax rather than into nested
                            // objects.
                            if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate != null)
                            {
                                if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top != null)
                                {
                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MIN))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.TopMin = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MIN, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }

                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MAX))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.TopMax = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MAX, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                }

                                if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom != null)
                                {
                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MIN))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.BottomMin = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MIN, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }

                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MAX))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.BottomMax = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MAX, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                }

                                if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left != null)
                                {
                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MIN))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.LeftMin = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MIN, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }

                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MAX))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.LeftMax = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MAX, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                }

                                if (source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right != null)
                                {
                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MIN))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.RightMin = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MIN, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }

                                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MAX))
                                    {
                                        facade.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.RightMax = decimal.Parse(source.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MAX, 
                                            System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                        }
                    }

                    // Centre erase has its own on/off list and a single MIN/MAX range, parsed with
                    // the same null-or-empty guards and invariant-culture decimals as the frame
                    // ranges.
                    if (source.ScanFunctionInformation.BookOriginal.CenterErase != null)
                    {
                        if (source.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList != null &&
                            source.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList.Value != null)
                        {
                            foreach (string type in source.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList.Value)
                            {
                                if (OAPConvert.ONOFF(type))
                                {
                                    facade.Scan.Function.BookOriginal.CenterErase.CenterErase.Enable = true;
                                }

                                if (OAPConvert.OFFON(type))
                                {
                                    facade.Scan.Function.BookOriginal.CenterErase.CenterErase.Disable = true;
                                }
                            }
                        }
                        
                        if (source.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount != null &&
                            source.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange != null)
                        {
                            if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MIN))
                            {
                                facade.Scan.Function.BookOriginal.CenterErase.EraseAmount.SettingRangeMin = decimal.Parse(source.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MIN, 
                                    System.Globalization.CultureInfo.InvariantCulture);
                            }

                            if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MAX))
                            {
                                facade.Scan.Function.BookOriginal.CenterErase.EraseAmount.SettingRangeMax = decimal.Parse(source.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MAX, 
                                    System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                // Original-type information has two lists: the kind of original and, separately,
                // the kind of photo. Photo types can therefore be set without the Photo
                // original-type flag.
                if (source.ScanFunctionInformation.OriginalTypeInfo != null)
                {
                    if (source.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList != null && 
                        source.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.OriginalType != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.OriginalType)
                        {
                            // Text_and_Photo sets TextAndPhoto, Dot_Matrix sets DotMatrixOriginal
                            // and Copied_Paper sets CopiedPaper. Text and Photo keep their names.
                            ScanOriginalType value = (ScanOriginalType)int.Parse(type);
                            if (value == ScanOriginalType.Text)
                            {
                                facade.Scan.Function.OriginalType.OriginalType.Text = true;
                            }
                            else if (value == ScanOriginalType.Text_and_Photo)
                            {
                                facade.Scan.Function.OriginalType.OriginalType.TextAndPhoto = true;
                            }
                            else if (value == ScanOriginalType.Photo)
                            {
                                facade.Scan.Function.OriginalType.OriginalType.Photo = true;
                            }
                            else if (value == ScanOriginalType.Dot_Matrix )
                            {
                                facade.Scan.Function.OriginalType.OriginalType.DotMatrixOriginal = true;
                            }
                            else if (value == ScanOriginalType.Copied_Paper)
                            {
                                facade.Scan.Function.OriginalType.OriginalType.CopiedPaper = true;
                            }
                        }
                    }

                    if (source.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList != null && 
                        source.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList.PhotoType != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList.PhotoType)
                        {
                            // Photo_Paper sets PhotoPaper and Printed_Photo sets PrintedPhoto
                            // under OriginalType.PhotoType. Other codes are ignored.
                            ScanPhotoType value = (ScanPhotoType)int.Parse(type);
                            if (value == ScanPhotoType.Photo_Paper)
                            {
                                facade.Scan.Function.OriginalType.PhotoType.PhotoPaper = true;
                            }
                            else if (value == ScanPhotoType.Printed_Photo)
                            {
                                facade.Scan.Function.OriginalType.PhotoType.PrintedPhoto = true;
                            }
                        }
                    }
                }

                // Background removal combines a mode list, an optional numeric level and a type
                // list. The level is parsed only when non-empty, so a source that omits it keeps
                // the default ManualLevelStepCount.
                if (source.ScanFunctionInformation.BackgroundRemovalInfo != null)
                {
                    if (source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList != null &&
                        source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList.BackgroundRemoval != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList.BackgroundRemoval)
                        {
                            ScanBackgroundRemovalType value = (ScanBackgroundRemovalType)int.Parse(type);
                            if (value == ScanBackgroundRemovalType.Auto)
                            {
                                facade.Scan.Function.BackgroundRemoval.Auto = true;
                            }
                            else if (value == ScanBackgroundRemovalType.Manual)
                            {
                                facade.Scan.Function.BackgroundRemoval.Manual = true;;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalLevel))
                    {
                        facade.Scan.Function.BackgroundRemoval.ManualLevelStepCount = 
                            int.Parse(source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalLevel);
                    }

                    if (source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList != null &&
                        source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList.BackgroundRemovalType != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList.BackgroundRemovalType)
                        {
                            // BleedThrough_Removal sets BleedRemoval and Discoloration_Adjustment
                            // sets DiscolorationAdjustment under
                            // BackgroundRemoval.BackgroundRemovalType.
                            ScanBackgroundRemovalTypeListType value = (ScanBackgroundRemovalTypeListType)int.Parse(type);
                            if (value == ScanBackgroundRemovalTypeListType.BleedThrough_Removal  )
                            {
                                facade.Scan.Function.BackgroundRemoval.BackgroundRemovalType.BleedRemoval = true;
                            }
                            else if (value == ScanBackgroundRemovalTypeListType.Discoloration_Adjustment )
                            {
                                facade.Scan.Function.BackgroundRemoval.BackgroundRemovalType.DiscolorationAdjustment = true;
                            }
                        }
                    }
                }

                // Density mirrors background removal: Auto and Manual flags come from a list, and
                // a separately optional DensityLevel is stored as ManualLevelDensityCount.
                if (source.ScanFunctionInformation.DensityInfo != null)
                {
                    if (source.ScanFunctionInformation.DensityInfo.DensityList != null &&
                        source.ScanFunctionInformation.DensityInfo.DensityList.Density != null)
                    {
                        foreach (string type in source.ScanFunctionInformation.DensityInfo.DensityList.Density)
                        {
                            ScanDensityType value = (ScanDensityType)int.Parse(type);
                            if (value == ScanDensityType.Auto)
                            {
                                facade.Scan.Function.Density.Auto = true;
                            }
                            else if (value == ScanDensityType.Manual)
                            {
                                facade.Scan.Function.Density.Manual = true;
                            }
                        }
                    }

                    // DensityLevel is independent of the Manual flag, so a level is stored even
                    // when the list contains no Manual code.
                    if (!string.IsNullOrEmpty(source.ScanFunctionInformation.DensityInfo.DensityLevel))
                    {
                        facade.Scan.Function.Density.ManualLevelDensityCount = int.Parse(source.ScanFunctionInformation.DensityInfo.DensityLevel);
                    }
                }

                if (source.ScanFunctionInformation.SeparateScanModeList != null &&
                    source.ScanFunctionInformation.SeparateScanModeList.SeparateScanMode != null)
                {
                    foreach (string type in source.ScanFunctionInformation.SeparateScanModeList.SeparateScanMode)
                    {
                        // The separate-scan codes InValid and Valid set flags with the same
                        // spelling. A list holding both codes sets both.
                        ScanSeparateType value = (ScanSeparateType)int.Parse(type);
                        if (value == ScanSeparateType.InValid)
                        {
                            facade.Scan.Function.SeparateScanMode.InValid = true;
                        }
                        else if (value == ScanSeparateType.Valid)
                        {
                            facade.Scan.Function.SeparateScanMode.Valid = true;
                        }
                    }
                }
            }
            // Contact details are copied as strings without validation, and InternalNumber is
            // stored as InternalPhoneNumber.
            if (source.UserContact != null)
            {
                facade.UserContact.Contact = source.UserContact.Contact;
                facade.UserContact.InternalPhoneNumber = source.UserContact.InternalNumber;
                facade.UserContact.Location = source.UserContact.Location;
                facade.UserContact.Name = source.UserContact.Name;
            }

            if (source.SupportFunction != null)
            {
                // Every support-function flag goes through OAPConvert.OFFON, so all eleven follow
                // that helper's rule and not the ONOFF rule used for the colour flags earlier.
                facade.SupportFunction.Scan = OAPConvert.OFFON(source.SupportFunction.Scan);
                facade.SupportFunction.Print = OAPConvert.OFFON(source.SupportFunction.Print);
                facade.SupportFunction.Copy = OAPConvert.OFFON(source.SupportFunction.Copy);
                facade.SupportFunction.Fax = OAPConvert.OFFON(source.SupportFunction.Fax);
                facade.SupportFunction.Fax2 = OAPConvert.OFFON(source.SupportFunction.Fax2);
                facade.SupportFunction.Fax3 = OAPConvert.OFFON(source.SupportFunction.Fax3);
                facade.SupportFunction.Fax4 = OAPConvert.OFFON(source.SupportFunction.Fax4);
                facade.SupportFunction.SipFax = OAPConvert.OFFON(source.SupportFunction.SipFax);
                facade.SupportFunction.IFax = OAPConvert.OFFON(source.SupportFunction.IFax);
                facade.SupportFunction.IPAddressFax = OAPConvert.OFFON(source.SupportFunction.IpAddressFax);
                facade.SupportFunction.UsbHostBoard = OAPConvert.OFFON(source.SupportFunction.UsbHostBoard);
            }

            // Installed is the only field read from source.HDD, and like the support functions it
            // goes through OFFON.
            if (source.HDD != null)
            {
                facade.Hdd.Installed = OAPConvert.OFFON(source.HDD.Installed);
            }

            // Authentication devices are filtered: only entries whose Installed value passes
            // OAPConvert.OFFON become AuthenticationDeviceInfo objects, so a list of three devices
            // with one not installed yields two facade entries. The result is appended to the same
            // Authentication object filled earlier.
            if (source.AuthenticationDeviceList != null && source.AuthenticationDeviceList.AuthenticationDevice != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice value in
                    source.AuthenticationDeviceList.AuthenticationDevice)
                {
                    if (OAPConvert.OFFON(value.Installed))
                    {
                        // Product, manufacturer, serial number and firmware version are passed to
                        // the constructor as raw strings in that order, with no parsing.
                        AuthenticationDeviceInfo authenticationDevice = new AuthenticationDeviceInfo(value.Product, value.Manufacturer, value.SerialNum, value.FwVersion);
                        facade.Authentication.AuthenticationDevices.Add(authenticationDevice);
                    }
                }
            }

            if (source.Capability != null)
            {
                // Capability is replaced with a new CapabilityInfo built from the colour flag, so
                // papers held by the previous instance are dropped before the media list below is
                // added. When source.Capability is null, the facade keeps its original Capability.
                facade.Capability = new CapabilityInfo(
                    OAPConvert.ONOFF(source.Capability.Color));

                if (source.Capability.MediaInfoList != null && source.Capability.MediaInfoList.MediaInfo != null)
                {
                    foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo value in
                        source.Capability.MediaInfoList.MediaInfo)
                    {
                        // Each media entry is converted by PaperConverter.ToPaperType and appended
                        // in source order.
                        facade.Capability.Papers.Add(PaperConverter.ToPaperType(value));
                    }
                }
            }
            // Print-function information covers interpreters and the Raw, LPR and IPP protocols.
            // Raw ports are always listed along with their enable flag, while the LPR and IPP
            // objects are created only when the protocol itself is enabled.
            if (source.PrintFunctionInformation != null)
            {
                if (source.PrintFunctionInformation.InterpreterInfoList != null && source.PrintFunctionInformation.InterpreterInfoList.InterpreterInfo != null)
                {
                    foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo value in
                        source.PrintFunctionInformation.InterpreterInfoList.InterpreterInfo)
                    {
                        // LangFamily must be an integer string and is cast to PrintFileFormatType.
                        // Level, version and description are passed through as text.
                        facade.Print.Function.Interpreters.Add(new
                            InterpreterInfo((PrintFileFormatType)int.Parse(value.LangFamily),
                                                                  value.LangLevel,
                                                                  value.LangVersion,
                                                                  value.LangDescription));
                    }
                }

                // PrintProtocol must exist for any of the three protocols to be read, and each
                // protocol below is then handled independently of the others.
                if (source.PrintFunctionInformation.PrintProtocol != null)
                {
                    if (source.PrintFunctionInformation.PrintProtocol.RawPortInfoList != null && source.PrintFunctionInformation.PrintProtocol.RawPortInfoList.RawPortInfo != null)
                    {
                        foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo rawInfo in
                            source.PrintFunctionInformation.PrintProtocol.RawPortInfoList.RawPortInfo)
                        {
                            // Every raw port is added, enabled or not, and keeps its enable state
                            // inside the RawInfo. Index and PortNo must both parse as integers;
                            // for example, Index "1" with PortNo "9100" gives a RawInfo built from
                            // 1, the flag and 9100.
                            RawInfo raw = new
                                RawInfo(int.Parse(rawInfo.Index),
                                        OAPConvert.ONOFF(rawInfo.Enable),
                                        int.Parse(rawInfo.PortNo));
                            facade.Print.Function.Protocol.Raws.Add(raw);
                        }
                    }

                    // LPR information is used only when LprInfo exists and its Enable passes
                    // ONOFF. A disabled LPR leaves facade.Print.Function.Protocol.Lpr at whatever
                    // it held before.
                    if (source.PrintFunctionInformation.PrintProtocol.LprInfo != null &&
                        OAPConvert.ONOFF(source.PrintFunctionInformation.PrintProtocol.LprInfo.Enable))
                    {
                        // PortNo is parsed before the object is created, so a non-numeric port
                        // throws and no Lpr object is assigned.
                        facade.Print.Function.Protocol.Lpr =
                            new LprInfo(int.Parse(source.PrintFunctionInformation.PrintProtocol.LprInfo.PortNo));
                        if (source.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList != null && source.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList.Queue != null)
                        {
                            foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue queue in
                                source.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList.Queue)
                            {
                                // Queues differ from raw ports: disabled queues are dropped rather
                                // than stored with a false flag. Only enabled queues appear, each
                                // with its parsed index and its name.
                                if (OAPConvert.ONOFF(queue.Enable))
                                {
                                    facade.Print.Function.Protocol.Lpr.Queues.Add
                                        (new
                                         LprQueueInfo(int.Parse(queue.Index), queue.Name));
                                }
                            }
                        }
                    }

                    if (source.PrintFunctionInformation.PrintProtocol.IppInfo != null &&
                        OAPConvert.ONOFF(source.PrintFunctionInformation.PrintProtocol.IppInfo.Enable))
                    {
                        // The IPP object is built from printer name, location, info and two flags.
                        // AcceptingJob is converted with ONOFF but UserAuthSync with OFFON. Its
                        // IppAuthentication, Uris and SupportOperations members are filled in
                        // place afterwards, so the new IppInfo must supply them.
                        facade.Print.Function.Protocol.Ipp  =
                            new IppInfo(source.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterName,
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.Location,
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.Info,
                                OAPConvert.ONOFF(source.PrintFunctionInformation.PrintProtocol.IppInfo.AcceptingJob),
                                OAPConvert.OFFON(source.PrintFunctionInformation.PrintProtocol.IppInfo.UserAuthSync));

                        if (source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication != null &&
                            OAPConvert.ONOFF(source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Enable))
                        {
                            // The block is entered only when the same ONOFF call returned true, so
                            // Enabled is always true whenever it is assigned here. When
                            // authentication is disabled, nothing is written and the IppInfo's own
                            // values stand.
                            facade.Print.Function.Protocol.Ipp.IppAuthentication.Enabled =
                                OAPConvert.ONOFF(source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Enable);
                            // AuthenticationType must be an integer string, cast without range
                            // checks. User name, password and realm are copied as given.
                            facade.Print.Function.Protocol.Ipp.IppAuthentication.AuthenticationType =
                                (IppAuthenticationType)int.Parse(source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.AuthenticationType);
                            facade.Print.Function.Protocol.Ipp.IppAuthentication.UserName =
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.UserName;
                            facade.Print.Function.Protocol.Ipp.IppAuthentication.UserPassword =
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Password;
                            facade.Print.Function.Protocol.Ipp.IppAuthentication.Realm =
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Realm;
                        }

                        if (source.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList != null && source.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList.PrinterUri != null)
                        {
                            foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri printerUri in
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList.PrinterUri)
                            {
                                // Only an exactly empty UriInfo is skipped. A null UriInfo is not
                                // equal to string.Empty, so it passes this test and is stored as
                                // null, and every kept URI needs an Index that parses as an
                                // integer.
                                if (printerUri.UriInfo != string.Empty)
                                {
                                    IppUriInfo uri = new
                                        IppUriInfo(int.Parse(printerUri.Index), printerUri.UriInfo);
                                    facade.Print.Function.Protocol.Ipp.Uris.Add(uri);
                                }
                            }
                        }
                        if (source.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList != null && source.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList.Operation != null)
                        {
                            foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation operation in
                                source.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList.Operation)
                            {
                                // Every supported operation is recorded with its enable state and
                                // a type code cast to IppSupportOperationType. An undefined type
                                // number is stored as an out-of-range enum value rather than
                                // rejected.
                                IppSupportOperationInfo support = new
                                    IppSupportOperationInfo(int.Parse(operation.Index),
                                                            OAPConvert.ONOFF(operation.Enable),
                                                            (IppSupportOperationType)int.Parse(operation.Type));
                                facade.Print.Function.Protocol.Ipp.SupportOperations.Add(support);
                            }
                        }
                    }
                }
            }

            // InputStringLimitation is a single string on the root object. It is parsed, cast to
            // LanguageInputLimitationType and stored on the Panel object that the panel section
            // filled earlier.
            if (source.InputStringLimitation != null)
            {
                facade.Panel.LanguageInputLimitation =
                    (LanguageInputLimitationType)int.Parse(source.InputStringLimitation);
            }

            // The job-log version is copied like the protocol version: once LogVersion exists,
            // both Major and Minor must be integer strings.
            if (source.JobLogInformation != null &&
                source.JobLogInformation.LogVersion != null)
            {
                facade.JobLog.Version.Major = int.Parse(source.JobLogInformation.LogVersion.Major);
                facade.JobLog.Version.Minor = int.Parse(source.JobLogInformation.LogVersion.Minor);
            }

            if (source.InputDeviceInformation != null &&
                source.InputDeviceInformation.BrowserInputDeviceInformation != null &&
                source.InputDeviceInformation.BrowserInputDeviceInformation.InputDevice != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice value in source.InputDeviceInformation.BrowserInputDeviceInformation.InputDevice)
                {
                    // Every browser input device is added, each with an OFFON-derived enable flag
                    // and a device type cast from its integer code. Disabled devices are kept,
                    // unlike uninstalled authentication devices.
                    InputDeviceInfo inputDeviceInfo = new InputDeviceInfo(OAPConvert.OFFON(value.Enable), (InputDeviceType)int.Parse(value.InputDeviceType));
                    facade.Input.BrowserInputDevices.Add(inputDeviceInfo);
                }
            }

            if (source.EquippedHardKey != null &&
                source.EquippedHardKey.ArraySize != null &&
                source.EquippedHardKey.Value != null)
            {
                // The hard-key list is rebuilt from scratch whenever the source provides keys, so
                // the facade holds exactly the keys in source order with duplicates preserved.
                facade.HardKeyInfo.PanelHardKeyList = new List<PanelHardKeyType>();
                foreach (string value in source.EquippedHardKey.Value)
                {
                    // Convert.ToInt32 is used here instead of int.Parse. For a null entry it
                    // returns 0 rather than throwing, so a null element becomes PanelHardKeyType
                    // value 0, while a non-numeric string still throws FormatException.
                    int panelHardKeyTypeNumber = Convert.ToInt32(value);
                    PanelHardKeyType panelHardKeyType = (PanelHardKeyType)panelHardKeyTypeNumber;
                    facade.HardKeyInfo.PanelHardKeyList.Add(panelHardKeyType);
                }
            }

            if (source.RemainingContentArea != null &&
                source.RemainingContentArea.ArraySize != null &&
                source.RemainingContentArea.Group != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group value in source.RemainingContentArea.Group)
                {
                    // Each remaining-content group is appended to the facade's existing
                    // ApplicationGroup list with its RemainingSize string and a GroupNoType cast
                    // from No. Unlike the hard-key list above, this list is not cleared first.
                    ApplicationGroupInfo asgroup = new ApplicationGroupInfo(value.RemainingSize,(GroupNoType)int.Parse(value.No));
                    facade.RemainingContentAreaInfo.ApplicationGroup.Add(asgroup);
                }
            }

            if (source.MFPConfigurationInformation != null)
            {
                // The version list needs its container, ArraySize and array all non-null before
                // any entry is read.
                if (source.MFPConfigurationInformation.VersionInformationList != null &&
                    source.MFPConfigurationInformation.VersionInformationList.ArraySize != null &&
                    source.MFPConfigurationInformation.VersionInformationList.VersionInformation != null)
                {
                    foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation value in source.MFPConfigurationInformation.VersionInformationList.VersionInformation)
                    {
                        // Each version entry becomes an ApplicationVersionInformationInfo holding
                        // the version text and a VersionInformationType parsed from Type, appended
                        // in source order.
                        ApplicationVersionInformationInfo applicationVersionInformationInfo = new ApplicationVersionInformationInfo(value.VersionInfo, (VersionInformationType)int.Parse(value.Type));
                        facade.MFPConfigurationInformationInfo.ApplicationVersionInformation.Add(applicationVersionInformationInfo);
                    }
                }
                
                if (source.MFPConfigurationInformation.ControllerInformation != null && source.MFPConfigurationInformation.ControllerInformation.FierySetting != null)
                {
                    // FierySetting is a single integer code cast to FierySettingType. It is read
                    // only when ControllerInformation and the setting string are both present.
                    facade.MFPConfigurationInformationInfo.ApplicationControllerInformation.FierySetting = (FierySettingType)int.Parse(source.MFPConfigurationInformation.ControllerInformation.FierySetting);
                }

                if (source.MFPConfigurationInformation.EnhancedFontInformation != null &&
                    source.MFPConfigurationInformation.EnhancedFontInformation.ArraySize != null &&
                    source.MFPConfigurationInformation.EnhancedFontInformation.FontType != null)
                {
                    foreach (string value in source.MFPConfigurationInformation.EnhancedFontInformation.FontType)
                    {
                        // Each enhanced font type string is parsed and cast to FontType before
                        // being appended to FontTypeList, which must already exist on the facade.
                        facade.MFPConfigurationInformationInfo.ApplicationEnhancedFontInformation.FontTypeList.Add((FontType)int.Parse(value));
                    }
                }
            }
            
            // The returned facade combines every section that was present. Sections that were null
            // in the source keep the DeviceInfo constructor's values, so a default value alone
            // does not show whether the device reported that item.
            return facade;
        }
        #endregion
    }
}
