/*
 * Turns a CommonLibrary DeviceInfos.DeviceInfo into the SequenceSetupLibrary IF DeviceInfo tree
 * through the static ToDeviceInfo. The method reads the source one section at a time and builds a
 * fresh target object for each section in a fixed order. Almost every value leaves as a string:
 * enums are cast to int and formatted, booleans go through the OAPConvert helpers, and each
 * capability group of booleans becomes a list with one entry per true flag. The method keeps no
 * state of its own between calls, and it writes nothing back to source. The source and every
 * section it reads without a null check must be present, or member access throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using CMLIB_OAPCONV = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 装置情報取得処理のクラス
    /// </summary>
    public partial class GetDeviceInfoRequest : SetupAppRequest
    {
        /// <summary>
        /// DeviceInfo変換
        /// 
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ToDeviceInfo(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.DeviceInfo source)
        {

            // 返却値
            SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo ret = new SequenceSetupLibrary.IF.DeviceInfoNS.DeviceInfo();

            #region DeviceInformation

            // The identity section is built first. The section object is created before its fields
            // are written, so the writes go to a fresh object and not to whatever the DeviceInfo
            // constructor left in that property. All four values are assigned as they are, with no
            // conversion or null check. A null ProductName or SerialNo in the source therefore
            // stays null in the result, and an empty string stays empty.
            ret.DeviceInformation = new IF.Common.DeviceInformationNS.DeviceInformation();
            ret.DeviceInformation.ProductName = source.ProductName;
            ret.DeviceInformation.ProductID = source.ProductID;
            //修正なしでDeviceIDを上っている
            ret.DeviceInformation.DeviceID = source.MacAddress;
            ret.DeviceInformation.SerialNo = source.SerialNo;

            #endregion

            #region ScannerInformation

            // The scanner summary passes IsColor through ONOFF but IsAdf through OFFON. These are
            // two different helpers applied to the same kind of boolean input, so they may render
            // it differently. When editing or adding a field here, keep each field on the helper
            // it already uses, or the consumer may receive a different form for the same flag.
            ret.ScannerInformation = new IF.Common.ScannerInformationNS.ScannerInformation();
            ret.ScannerInformation.Color = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Scan.IsColor);
            ret.ScannerInformation.Adf = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(source.Scan.IsAdf);

            // The nested objects must be created in this order, ReadingSize and then Max. Max is
            // reached through ReadingSize, so assigning Max.X before both exist would dereference
            // a null or stale object.
            ret.ScannerInformation.ReadingSize = new IF.Common.ScannerInformationNS.ReadingSize();
            ret.ScannerInformation.ReadingSize.Max = new IF.Common.ScannerInformationNS.Max();

            // The reading-size bounds are formatted with CultureInfo.InvariantCulture, so the text
            // does not depend on the thread's culture. For a fractional value such as 297.5, a
            // culture with a comma separator would otherwise produce "297,5". The Horizontal
            // bounds go to X and the Vertical bounds go to Y, both for Max and for Min below.
            ret.ScannerInformation.ReadingSize.Max.X = source.Scan.ReadingSize.MaxHorizontal.ToString(CultureInfo.InvariantCulture);
            ret.ScannerInformation.ReadingSize.Max.Y = source.Scan.ReadingSize.MaxVertical.ToString(CultureInfo.InvariantCulture);
            // Min is a separate object under ReadingSize, independent of Max. Building it after
            // Max's fields are set changes nothing, but it still has to be created before Min.X
            // and Min.Y are written.
            ret.ScannerInformation.ReadingSize.Min = new IF.Common.ScannerInformationNS.Min();
            ret.ScannerInformation.ReadingSize.Min.X = source.Scan.ReadingSize.MinHorizontal.ToString(CultureInfo.InvariantCulture);
            ret.ScannerInformation.ReadingSize.Min.Y = source.Scan.ReadingSize.MinVertical.ToString(CultureInfo.InvariantCulture);

            #endregion

            #region OpenAPIInformation

            // The protocol version is split into two strings instead of one joined text. A version
            // with Major 3 and Minor 10 yields ProtocolVersion.Major "3" and ProtocolVersion.Minor
            // "10", not "3.10". These use plain ToString(), unlike the invariant-culture calls
            // used for sizes.
            ret.OpenAPIInformation = new IF.Common.OpenAPIInformationNS.OpenAPIInformation();
            ret.OpenAPIInformation.ProtocolVersion = new IF.Common.OpenAPIInformationNS.ProtocolVersion();
            ret.OpenAPIInformation.ProtocolVersion.Major = source.OpenAPI.Version.Major.ToString();
            ret.OpenAPIInformation.ProtocolVersion.Minor = source.OpenAPI.Version.Minor.ToString();

            #endregion

            #region AuthenticationInformation

            // The two authentication settings are enums cast to int before formatting, so the
            // consumer receives the numeric value and not the member name. A member whose
            // underlying value is 2 becomes "2". Renumbering these enums in CommonLibrary changes
            // what is sent. Compare the hard-key list near the end, which formats enum names
            // instead.
            ret.AuthenticationInformation = new IF.Common.AuthenticationInformationNS.AuthenticationInformation();
            ret.AuthenticationInformation.AuthSetting = ((int)source.Authentication.UserAuthentication).ToString();
            ret.AuthenticationInformation.TrackSetting = ((int)source.Authentication.TrackAuthentication).ToString();

            // The server list is created before the loop. An empty AuthenticationServers
            // collection therefore yields an empty list and not a missing one. The collection
            // itself must not be null, because a foreach over null throws NullReferenceException.
            ret.AuthenticationInformation.AuthenticationServerInformationList = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformationList();

            // Every server is copied in source order with no filter, no sorting and no check for
            // repeated Index values. Two servers reporting the same index both appear. This
            // differs from the authentication-device and raw-port loops further down, which drop
            // entries whose flag is false.
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.AuthenticationServerInfo info in source.Authentication.AuthenticationServers)
            {
                IF.Common.AuthenticationInformationNS.AuthenticationServerInformation authenticationServerInformation
                    = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation();
                authenticationServerInformation.Index = info.Index.ToString();
                authenticationServerInformation.ServerName = info.ServerName;
                ret.AuthenticationInformation.AuthenticationServerInformationList.Add(authenticationServerInformation);
            }

            // RenewalFlug receives the count itself as text, through plain ToString(), and not a
            // value from the on/off helpers. A RenewalCount of 5 becomes "5".
            ret.AuthenticationInformation.RenewalFlug = source.Authentication.RenewalCount.ToString();
            // The three public-user and box-admin permissions all use ONOFF, which matches the DNS
            // and scanner-colour flags. These are scalar fields, so they are written whether the
            // flag is true or false.
            ret.AuthenticationInformation.PublicSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Authentication.AllowChangePublicUserSetting);
            ret.AuthenticationInformation.BoxAdmin = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Authentication.AllowBoxAdmin);
            ret.AuthenticationInformation.PublicInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Authentication.AllowPublicUser);

            #endregion

            #region PanelInformation

            // Panel sizes are rebuilt as X/Y pairs: X comes from width and Y comes from height,
            // for both the physical and the logical size. They use plain ToString(), so they
            // follow the current culture. Each pair object is created just before its two fields
            // are assigned.
            ret.PanelInformation = new IF.Common.PanelInformationNS.PanelInformation();
            ret.PanelInformation.PhysicalSize = new IF.Common.PanelInformationNS.PhysicalSize();
            ret.PanelInformation.PhysicalSize.X = source.Panel.PhysicalWidth.ToString();
            ret.PanelInformation.PhysicalSize.Y = source.Panel.PhysicalHeight.ToString();
            ret.PanelInformation.LogicalSize = new IF.Common.PanelInformationNS.LogicalSize();
            ret.PanelInformation.LogicalSize.X = source.Panel.LogicalWidth.ToString();
            ret.PanelInformation.LogicalSize.Y = source.Panel.LogicalHeight.ToString();
            ret.PanelInformation.ColorInformation = new IF.Common.PanelInformationNS.ColorInformation();
            // This call and the later short calls write OAPConvert without a namespace, while
            // other lines spell out DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert in full.
            // The compiler resolves the short name starting from the Facade namespace and then
            // moves outward. A new OAPConvert type added to Facade would change what these calls
            // bind to.
            ret.PanelInformation.ColorInformation.Color = OAPConvert.ONOFF(source.Panel.IsColor);
            // Colour depth is sent as a number in text, for example a depth of 16 becomes "16".
            // The colour flag just above goes through ONOFF.
            ret.PanelInformation.ColorInformation.Depth = source.Panel.ColorDepth.ToString();

            ret.PanelInformation.PanelLanguageSetting = new IF.Common.PanelInformationNS.PanelLanguageSetting();
            // The language goes through the CMLIB_OAPCONV alias, which names
            // CommonLibrary.Facade.OAPConvert. That is a different class from the converter used
            // for the on/off flags. This method sets only CurrentLanguage on the new
            // PanelLanguageSetting.
            ret.PanelInformation.PanelLanguageSetting.CurrentLanguage = CMLIB_OAPCONV.ToPanelLanguage(source.Panel.Language);
            #endregion

            #region NetworkInformation

            // Both MAC addresses are copied as strings with no reformatting. The DeviceID in the
            // identity section reads source.MacAddress, while this section reads
            // source.Network.MacAddress. These are separate source members, so each can change
            // independently.
            ret.NetworkInformation = new IF.Common.NetworkInformationNS.NetworkInformation();
            ret.NetworkInformation.MacAddress = source.Network.MacAddress;
            ret.NetworkInformation.SubNetworkMacAddress = source.Network.SubNetworkMacAddress;
            ret.NetworkInformation.DnsEnable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Network.EnableDns);

            #endregion

            #region ScanFunctionInformation

            // This starts the largest section. For each capability group it creates the target
            // list, tests each source flag in a fixed order, and appends the int value of the
            // matching target enum member as text. List order follows the order of the if
            // statements, not the enum values. Each flag is tested once, so a list never holds
            // duplicates. An all-false group leaves its list empty but present.
            ret.ScanFunctionInformation = new IF.Common.ScanFunctionInformationNS.ScanFunctionInformation();

            #region ColorModeList

            // Six colour flags are tested. Example: with BiColor false and Black and FullColor
            // true, the list becomes the int text of ColorMode.Black followed by that of
            // ColorMode.FullColor, and GrayScale, MonoColor and AutoColor add nothing.
            ret.ScanFunctionInformation.ColorModeList = new IF.Common.ScanFunctionInformationNS.ColorModeList();

            if (source.Scan.Function.Color.BiColor)
            {
                ret.ScanFunctionInformation.ColorModeList.Add(((int)IF.Common.ScanFunctionInformationNS.ColorMode.BiColor).ToString());
            }
            if (source.Scan.Function.Color.Black)
            {
                ret.ScanFunctionInformation.ColorModeList.Add(((int)IF.Common.ScanFunctionInformationNS.ColorMode.Black).ToString());
            }
            if (source.Scan.Function.Color.FullColor)
            {
                ret.ScanFunctionInformation.ColorModeList.Add(((int)IF.Common.ScanFunctionInformationNS.ColorMode.FullColor).ToString());
            }
            if (source.Scan.Function.Color.GrayScale)
            {
                ret.ScanFunctionInformation.ColorModeList.Add(((int)IF.Common.ScanFunctionInformationNS.ColorMode.GrayScale).ToString());
            }
            if (source.Scan.Function.Color.MonoColor)
            {
                ret.ScanFunctionInformation.ColorModeList.Add(((int)IF.Common.ScanFunctionInformationNS.ColorMode.MonoColor).ToString());
            }
            if (source.Scan.Function.Color.AutoColor)
            {
                ret.ScanFunctionInformation.ColorModeList.Add(((int)IF.Common.ScanFunctionInformationNS.ColorMode.AutoColor).ToString());
            }
            #endregion
            #region FileTypeList

            // Nine file-type flags are tested. Each source flag maps to the FileType member of the
            // same name, so adding a format needs a source flag, an enum member and an if block
            // here. Flags are independent, so several formats can be reported together.
            ret.ScanFunctionInformation.FileTypeList = new IF.Common.ScanFunctionInformationNS.FileTypeList();

            if (source.Scan.Function.FileType.CompactPdf)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.CompactPdf).ToString());
            }
            if (source.Scan.Function.FileType.Jpeg)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.Jpeg).ToString());
            }
            if (source.Scan.Function.FileType.Pdf)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.Pdf).ToString());
            }
            if (source.Scan.Function.FileType.Tiff)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.Tiff).ToString());
            }
            if (source.Scan.Function.FileType.PPTX)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.PPTX).ToString());
            }
            if (source.Scan.Function.FileType.Docx)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.Docx).ToString());
            }
            if (source.Scan.Function.FileType.Xlsx)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.Xlsx).ToString());
            }
            if (source.Scan.Function.FileType.XPS)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.XPS).ToString());
            }
            if (source.Scan.Function.FileType.CompactXPS)
            {
                ret.ScanFunctionInformation.FileTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.FileType.CompactXPS).ToString());
            }
            #endregion
            #region PdfEncryptionList
            // The PDF encryption container holds several sub-lists, each built on its own from the
            // matching source group. Every sub-list object is created even when none of its flags
            // is true, so consumers see empty lists rather than missing ones.
            ret.ScanFunctionInformation.PdfEncryptionList = new IF.Common.ScanFunctionInformationNS.PdfEncryptionList();
            #region EnableList

            // ON and OFF are separate booleans. Each is converted inside its own if, so ONOFF here
            // only ever receives true, and OFFON below also only receives true. With both true the
            // list holds two entries, ON first. With only OFF true it holds one. With neither true
            // it is empty. The same pattern repeats for every Enable/Disable pair in this method.
            ret.ScanFunctionInformation.PdfEncryptionList.EnableList = new IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.PdfEncryption.Enable.ON)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EnableList.Add(
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Scan.Function.PdfEncryption.Enable.ON));
            }
            // OFF uses OFFON while ON uses ONOFF. The two entries are produced by different
            // helpers, so they are distinguishable in the list even though both helpers are called
            // with true.
            if (source.Scan.Function.PdfEncryption.Enable.OFF)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EnableList.Add(
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(source.Scan.Function.PdfEncryption.Enable.OFF));
            }
            #endregion
            #region EncryptionLevelList

            ret.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList = new IF.Common.ScanFunctionInformationNS.EncryptionLevelList();

            // The source uses level names and the target uses algorithm names: LowLevel maps to
            // EncryptionLevel128BitRC4, HighLevel1 to EncryptionLevel128BitAES and HighLevel2 to
            // EncryptionLevel256BitAES. Keep this pairing when editing, because the names alone do
            // not show it.
            if (source.Scan.Function.PdfEncryption.EncryptionLevel.LowLevel)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.EncryptionLevel.EncryptionLevel128BitRC4)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionLevel.HighLevel1)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.EncryptionLevel.EncryptionLevel128BitAES)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionLevel.HighLevel2)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.EncryptionLevel.EncryptionLevel256BitAES)).ToString());
            }
            #endregion
            #region PrintingAllowedLevelList

            // Printing permissions are three independent flags, DoNotAllow, AllowLowResolution and
            // Allow, appended in that order. Nothing prevents more than one from being true, and
            // the list then reports each of them.
            ret.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList = new IF.Common.ScanFunctionInformationNS.PrintingAllowedLevelList();
            if (source.Scan.Function.PdfEncryption.PrintingAllowedLevel.DoNotAllow)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.PrintingAllowedLevel.DoNotAllow)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.PrintingAllowedLevel.AllowLowResolution)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.PrintingAllowedLevel.AllowLowResolution)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.PrintingAllowedLevel.Allow)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.PrintingAllowedLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.PrintingAllowedLevel.Allow)).ToString());
            }
            #endregion
            #region ExtractionList

            // Extraction has two flags, DoNotAllow and Allow. Each becomes the int text of the
            // Extraction enum member of the same name, DoNotAllow first.
            ret.ScanFunctionInformation.PdfEncryptionList.ExtractionList = new IF.Common.ScanFunctionInformationNS.ExtractionList();
            if (source.Scan.Function.PdfEncryption.Extraction.DoNotAllow)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ExtractionList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.Extraction.DoNotAllow)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.Extraction.Allow)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ExtractionList.Add(((int)(IF.Common.ScanFunctionInformationNS.Extraction.Allow)).ToString());
            }
            #endregion
            #region EncryptionTargetList

            // Encryption targets are All and ExceptMetaData. Each maps to the EncryptionTarget
            // member of the same name.
            ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList = new IF.Common.ScanFunctionInformationNS.EncryptionTargetList();
            if (source.Scan.Function.PdfEncryption.EncryptionTarget.All)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.EncryptionTarget.All)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionTarget.ExceptMetaData)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTargetList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.EncryptionTarget.ExceptMetaData)).ToString());
            }
            #endregion
            #region ChangePermissionLevelList

            // Change permissions are six flags, DoNotAllow, InsertPage, Commenting, ExtractPage,
            // FormField and PageLayout, appended in that order as int text of
            // ChangePermissionLevel.
            ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList = new IF.Common.ScanFunctionInformationNS.ChangePermissionLevelList();
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.DoNotAllow)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.ChangePermissionLevel.DoNotAllow)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.InsertPage)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.ChangePermissionLevel.InsertPage)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.Commenting)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.ChangePermissionLevel.Commenting)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.ExtractPage)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.ChangePermissionLevel.ExtractPage)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.FormField)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.ChangePermissionLevel.FormField)).ToString());
            }
            if (source.Scan.Function.PdfEncryption.ChangePermissionLevel.PageLayout)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.ChangePermissionLevelList.Add(
                    ((int)(IF.Common.ScanFunctionInformationNS.ChangePermissionLevel.PageLayout)).ToString());
            }
            #endregion
            #region EncryptionTypeSettingList

            // The type-setting container holds two lists, EncryptionTypeList and PasswordTypeList,
            // and both are created whatever the flags are. Each list object must exist before the
            // Add calls inside it run.
            ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList = new IF.Common.ScanFunctionInformationNS.EncryptionTypeSettingList();
            #region EncryptionTypeList
            ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList = new IF.Common.ScanFunctionInformationNS.EncryptionTypeList();
            // Password is tested before DigitalID. When both are supported, the password entry
            // comes first in EncryptionTypeList.
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.EncryptionType.Password)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList.Add(
                    ((int)IF.Common.ScanFunctionInformationNS.EncryptionType.Password).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.EncryptionType.DigitalID)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.EncryptionTypeList.Add(
                    ((int)IF.Common.ScanFunctionInformationNS.EncryptionType.DigitalID).ToString());
            }
            #endregion
            #region PasswordTypeList

            // The password kinds EncryptedPassword and AuthorizedPassword map to the PasswordType
            // members of the same names.
            ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList = new IF.Common.ScanFunctionInformationNS.PasswordTypeList();
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.PasswordType.EncryptedPassword)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList.Add(
                    ((int)IF.Common.ScanFunctionInformationNS.PasswordType.EncryptedPassword).ToString());
            }
            if (source.Scan.Function.PdfEncryption.EncryptionTypeSetting.PasswordType.AuthorizedPassword)
            {
                ret.ScanFunctionInformation.PdfEncryptionList.EncryptionTypeSettingList.PasswordTypeList.Add(
                    ((int)IF.Common.ScanFunctionInformationNS.PasswordType.AuthorizedPassword).ToString());
            }
            #endregion
            #endregion
            #endregion

            #region SignatureList

            // The signature section pairs an ON/OFF EnableList with a SignatureTypeList. Each list
            // is filled from source.Scan.Function.Signature.
            ret.ScanFunctionInformation.SignatureList = new IF.Common.ScanFunctionInformationNS.SignatureList();
            #region EnableList

            ret.ScanFunctionInformation.SignatureList.EnableList = new IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.Signature.Enable.ON)
            {
                ret.ScanFunctionInformation.SignatureList.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.Signature.Enable.ON));
            }
            if (source.Scan.Function.Signature.Enable.OFF)
            {
                ret.ScanFunctionInformation.SignatureList.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.Signature.Enable.OFF));
            }
            #endregion
            #region SignatureTypeList

            ret.ScanFunctionInformation.SignatureList.SignatureTypeList = new IF.Common.ScanFunctionInformationNS.SignatureTypeList();
            // SHA1 is tested before SHA256, so when both are supported SignatureTypeList holds the
            // SHA1 value first. Each entry is the int text of the SignatureType member.
            if (source.Scan.Function.Signature.SignatureType.SHA1)
            {
                ret.ScanFunctionInformation.SignatureList.SignatureTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.SignatureType.SHA1).ToString());
            }
            if (source.Scan.Function.Signature.SignatureType.SHA256)
            {
                ret.ScanFunctionInformation.SignatureList.SignatureTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.SignatureType.SHA256).ToString());
            }
            #endregion
            #endregion
            // OutlinePdfList is itself the collection, with no container around it. Its source
            // uses Enable/Disable properties instead of ON/OFF, but the rule is the same: Enable
            // adds ONOFF(true), Disable adds OFFON(true), and both flags false leaves the list
            // empty.
            ret.ScanFunctionInformation.OutlinePdfList = new IF.Common.ScanFunctionInformationNS.OutlinePdfList();
            if (source.Scan.Function.OutlinePdf.Enable)
            {
                ret.ScanFunctionInformation.OutlinePdfList.Add(OAPConvert.ONOFF(source.Scan.Function.OutlinePdf.Enable));
            }
            if (source.Scan.Function.OutlinePdf.Disable)
            {
                ret.ScanFunctionInformation.OutlinePdfList.Add(OAPConvert.OFFON(source.Scan.Function.OutlinePdf.Disable));
            }
            #region PdfViewModeSettingList

            // The view-mode section holds an EnableList built like the other ON/OFF pairs and a
            // PdfViewModeList of supported modes.
            ret.ScanFunctionInformation.PdfViewModeSettingList = new IF.Common.ScanFunctionInformationNS.PdfViewModeSettingList();
            #region EnableList

            ret.ScanFunctionInformation.PdfViewModeSettingList.EnableList = new IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.PdfViewModeSetting.Enable.ON)
            {
                ret.ScanFunctionInformation.PdfViewModeSettingList.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.PdfViewModeSetting.Enable.ON));
            }
            if (source.Scan.Function.PdfViewModeSetting.Enable.OFF)
            {
                ret.ScanFunctionInformation.PdfViewModeSettingList.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.PdfViewModeSetting.Enable.OFF));
            }
            #endregion
            #region PdfViewModeList

            // Two archive modes are tested, PdfOrA_1a before PdfOrA_1b. Each maps to the
            // PdfViewMode member of the same name.
            ret.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList = new IF.Common.ScanFunctionInformationNS.PdfViewModeList();
            if (source.Scan.Function.PdfViewModeSetting.PdfView.PdfOrA_1a)
            {
                ret.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList.Add(((int)IF.Common.ScanFunctionInformationNS.PdfViewMode.PdfOrA_1a).ToString());
            }
            if (source.Scan.Function.PdfViewModeSetting.PdfView.PdfOrA_1b)
            {
                ret.ScanFunctionInformation.PdfViewModeSettingList.PdfViewModeList.Add(((int)IF.Common.ScanFunctionInformationNS.PdfViewMode.PdfOrA_1b).ToString());
            }
            #endregion
            #endregion
            // Web optimization follows the Enable/Disable rule of OutlinePdfList: at most two
            // entries, Enable first.
            ret.ScanFunctionInformation.PdfWebOptimizationList = new IF.Common.ScanFunctionInformationNS.PdfWebOptimizationList();
            if (source.Scan.Function.PdfWebOptimization.Enable)
            {
                ret.ScanFunctionInformation.PdfWebOptimizationList.Add(OAPConvert.ONOFF(source.Scan.Function.PdfWebOptimization.Enable));
            }
            if (source.Scan.Function.PdfWebOptimization.Disable)
            {
                ret.ScanFunctionInformation.PdfWebOptimizationList.Add(OAPConvert.OFFON(source.Scan.Function.PdfWebOptimization.Disable));
            }
            #region SearchablePDF

            // The searchable-PDF section holds four lists: enable, language, rotation adjustment
            // and document-name extraction. They are built in that order from
            // source.Scan.Function.SearchablePDF.
            ret.ScanFunctionInformation.SearchablePDF = new IF.Common.ScanFunctionInformationNS.SearchablePDF();
            #region EnableList

            ret.ScanFunctionInformation.SearchablePDF.EnableList = new IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.SearchablePDF.Enable.ON)
            {
                ret.ScanFunctionInformation.SearchablePDF.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.SearchablePDF.Enable.ON));
            }
            if (source.Scan.Function.SearchablePDF.Enable.OFF)
            {
                ret.ScanFunctionInformation.SearchablePDF.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.SearchablePDF.Enable.OFF));
            }
            #endregion
            #region LanguageSelectionList

            // The language list tests 31 flags and appends LanguageSelection values. The OCR
            // section below repeats the same flags in the same order against its own source group.
            // A language added to the enum appears in neither list unless both blocks get a
            // matching if.
            ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList = new IF.Common.ScanFunctionInformationNS.LanguageSelectionList();
            // Example: with only Japanese and English true, the list holds two strings, the int
            // text of LanguageSelection.Japanese and then that of LanguageSelection.English. Order
            // follows these if statements and not the order of the source properties.
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Japanese)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Japanese).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.English)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.English).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.French)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.French).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Italian)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Italian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.German)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.German).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Spanish)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Spanish).ToString());
            }
            // Source names such as China_Simplified and Guangdong_Traditional are used unchanged
            // as the target enum member names.
            if (source.Scan.Function.SearchablePDF.LanguageSelection.China_Simplified)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.China_Simplified).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Guangdong_Traditional)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Guangdong_Traditional).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Korea)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Korea).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Dutch)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Dutch).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Danish)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Danish).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Norway)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Norway).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Sweden)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Sweden).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Finland)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Finland).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Portugal)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Portugal).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Turkey)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Turkey).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Greece)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Greece).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Czech)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Czech).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Poland)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Poland).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Hungary)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Hungary).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Slovak)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Slovak).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Russia)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Russia).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Catalan)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Catalan).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Lithuanian)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Lithuanian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Estonian)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Estonian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.LatvianOrLettish)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.LatvianOrLettish).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Slovenia)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Slovenia).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Romania)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Romania).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Ukraine)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Ukraine).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Bulgarian)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Bulgarian).ToString());
            }
            if (source.Scan.Function.SearchablePDF.LanguageSelection.Croatia)
            {
                ret.ScanFunctionInformation.SearchablePDF.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Croatia).ToString());
            }
            #endregion
            #region AdjustRotationList

            // Rotation adjustment is an Enable/Disable pair, reported with ONOFF and OFFON like
            // the others.
            ret.ScanFunctionInformation.SearchablePDF.AdjustRotationList = new IF.Common.ScanFunctionInformationNS.AdjustRotationList();
            if (source.Scan.Function.SearchablePDF.AdjustRotation.Enable)
            {
                ret.ScanFunctionInformation.SearchablePDF.AdjustRotationList.Add(OAPConvert.ONOFF(source.Scan.Function.SearchablePDF.AdjustRotation.Enable));
            }
            if (source.Scan.Function.SearchablePDF.AdjustRotation.Disable)
            {
                ret.ScanFunctionInformation.SearchablePDF.AdjustRotationList.Add(OAPConvert.OFFON(source.Scan.Function.SearchablePDF.AdjustRotation.Disable));
            }
            #endregion
            #region DocumentNameAutoExtractionList

            // Document-name extraction is another Enable/Disable pair and closes the
            // searchable-PDF section.
            ret.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList = new IF.Common.ScanFunctionInformationNS.DocumentNameAutoExtractionList();
            if (source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Enable)
            {
                ret.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList.Add(OAPConvert.ONOFF(source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Enable));
            }
            if (source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Disable)
            {
                ret.ScanFunctionInformation.SearchablePDF.DocumentNameAutoExtractionList.Add(OAPConvert.OFFON(source.Scan.Function.SearchablePDF.DocumentNameAutoExtraction.Disable));
            }
            #endregion
            #endregion
            #region PDFDocumentProperties

            // The document-properties section holds a single list, FileNameSetToTitleList, built
            // from an Enable/Disable pair.
            ret.ScanFunctionInformation.PDFDocumentProperties = new IF.Common.ScanFunctionInformationNS.PDFDocumentProperties();
            #region FileNameSetToTitleList

            ret.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList = new IF.Common.ScanFunctionInformationNS.FileNameSetToTitleList();
            if (source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Enable)
            {
                ret.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList.Add(OAPConvert.ONOFF(source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Enable));
            }
            if (source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Disable)
            {
                ret.ScanFunctionInformation.PDFDocumentProperties.FileNameSetToTitleList.Add(OAPConvert.OFFON(source.Scan.Function.PDFDocumentProperties.FileNameSetToTitle.Disable));
            }
            #endregion
            #endregion
            #region Ocr

            // The OCR section reuses the EnableList, LanguageSelectionList and AdjustRotationList
            // types from the searchable-PDF section. It reads from source.Scan.Function.Ocr, so
            // the two sections may report different languages or settings.
            ret.ScanFunctionInformation.Ocr = new IF.Common.ScanFunctionInformationNS.Ocr();
            #region EnableList

            ret.ScanFunctionInformation.Ocr.EnableList = new IF.Common.ScanFunctionInformationNS.EnableList();
            // The OCR enable flags follow the ON/OFF rule described at the PDF encryption
            // EnableList.
            if (source.Scan.Function.Ocr.Enable.ON)
            {
                ret.ScanFunctionInformation.Ocr.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.Ocr.Enable.ON));
            }
            if (source.Scan.Function.Ocr.Enable.OFF)
            {
                ret.ScanFunctionInformation.Ocr.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.Ocr.Enable.OFF));
            }
            #endregion
            #region LanguageSelectionList

            // The OCR language flags are the same 31 as in the searchable-PDF block and are
            // appended in the same order.
            ret.ScanFunctionInformation.Ocr.LanguageSelectionList = new IF.Common.ScanFunctionInformationNS.LanguageSelectionList();
            if (source.Scan.Function.Ocr.LanguageSelection.Japanese)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Japanese).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.English)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.English).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.French)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.French).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Italian)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Italian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.German)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.German).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Spanish)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Spanish).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.China_Simplified)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.China_Simplified).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Guangdong_Traditional)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Guangdong_Traditional).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Korea)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Korea).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Dutch)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Dutch).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Danish)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Danish).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Norway)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Norway).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Sweden)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Sweden).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Finland)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Finland).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Portugal)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Portugal).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Turkey)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Turkey).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Greece)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Greece).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Czech)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Czech).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Poland)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Poland).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Hungary)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Hungary).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Slovak)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Slovak).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Russia)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Russia).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Catalan)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Catalan).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Lithuanian)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Lithuanian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Estonian)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Estonian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.LatvianOrLettish)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.LatvianOrLettish).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Slovenia)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Slovenia).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Romania)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Romania).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Ukraine)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Ukraine).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Bulgarian)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Bulgarian).ToString());
            }
            if (source.Scan.Function.Ocr.LanguageSelection.Croatia)
            {
                ret.ScanFunctionInformation.Ocr.LanguageSelectionList.Add(((int)IF.Common.ScanFunctionInformationNS.LanguageSelection.Croatia).ToString());
            }
            #endregion
            #region AdjustRotationList

            ret.ScanFunctionInformation.Ocr.AdjustRotationList = new IF.Common.ScanFunctionInformationNS.AdjustRotationList();
            if (source.Scan.Function.Ocr.AdjustRotation.Enable)
            {
                ret.ScanFunctionInformation.Ocr.AdjustRotationList.Add(OAPConvert.ONOFF(source.Scan.Function.Ocr.AdjustRotation.Enable));
            }
            if (source.Scan.Function.Ocr.AdjustRotation.Disable)
            {
                ret.ScanFunctionInformation.Ocr.AdjustRotationList.Add(OAPConvert.OFFON(source.Scan.Function.Ocr.AdjustRotation.Disable));
            }
            #endregion
            #region OcrOutputMethodList

            // Output methods use OcrOutputMethodList, a separate type from the book-original
            // output list further down. Four flags are tested: TextPriority, ImagePriority,
            // ImageAndText and TextOnly.
            ret.ScanFunctionInformation.Ocr.OutputMethodList = new IF.Common.ScanFunctionInformationNS.OcrOutputMethodList();
            if (source.Scan.Function.Ocr.OutputMethod.TextPriority)
            {
                ret.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.OcrOutputMethod.TextPriority).ToString());
            }
            if (source.Scan.Function.Ocr.OutputMethod.ImagePriority)
            {
                ret.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.OcrOutputMethod.ImagePriority).ToString());
            }
            if (source.Scan.Function.Ocr.OutputMethod.ImageAndText)
            {
                ret.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.OcrOutputMethod.ImageAndText).ToString());
            }
            if (source.Scan.Function.Ocr.OutputMethod.TextOnly)
            {
                ret.ScanFunctionInformation.Ocr.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.OcrOutputMethod.TextOnly).ToString());
            }
            #endregion
            #endregion
            // Sharpness is a single value and not a list. It is formatted with plain ToString().
            ret.ScanFunctionInformation.Sharpness = new IF.Common.ScanFunctionInformationNS.Sharpness();
            ret.ScanFunctionInformation.Sharpness.Value = source.Scan.Function.Sharpness.Value.ToString();

            #region ScanSizeInfo

            // Scan-size information has four parts: the category list, the fixed-size list, the
            // custom-size range and the photo-size list. Each part is filled from
            // source.Scan.Function.ScanSize.
            ret.ScanFunctionInformation.ScanSizeInfo = new IF.Common.ScanFunctionInformationNS.ScanSizeInfo();

            #region ScanSizeList

            // Here ScanSize appears twice in the source path. The outer property groups all size
            // data, and the inner one holds the four category flags Auto, StandardSize, PhotoSize
            // and CustomSize.
            ret.ScanFunctionInformation.ScanSizeInfo.ScanSizeList = new IF.Common.ScanFunctionInformationNS.ScanSizeList();

            if (source.Scan.Function.ScanSize.ScanSize.Auto)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.ScanSize.Auto).ToString());
            }
            if (source.Scan.Function.ScanSize.ScanSize.StandardSize)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.ScanSize.StandardSize).ToString());
            }
            if (source.Scan.Function.ScanSize.ScanSize.PhotoSize)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.ScanSize.PhotoSize).ToString());
            }
            if (source.Scan.Function.ScanSize.ScanSize.CustomSize)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.ScanSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.ScanSize.CustomSize).ToString());
            }
            #endregion
            #region FixedFormSizeList

            // The fixed sizes are 38 flags under source ScanSize.StandardSize. Each maps to the
            // FixedFormSize member of the same name, except B5_ISO, which maps to B5ISO at the
            // end.
            ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList = new IF.Common.ScanFunctionInformationNS.FixedFormSizeList();

            // The Sef and Lef suffixes are kept unchanged from source to target, so each paper's
            // two variants stay separate entries.
            if (source.Scan.Function.ScanSize.StandardSize.A3Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A3Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A4Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A4Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A4Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A4Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A5Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A5Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A5Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A5Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A6Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A6Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B4Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.B4Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B5Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.B5Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B5Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.B5Lef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B6Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.B6Sef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LedgerSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.LedgerSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LegalSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.LegalSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LetterSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.LetterSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LetterLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.LetterLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.ExecutiveSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.ExecutiveSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.ExecutiveLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.ExecutiveLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.StatementSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.StatementSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.StatementLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.StatementLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Prc8KSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Prc8KSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Prc16KSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Prc16KSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Prc16KLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Prc16KLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.FoolscapSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.FoolscapSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.EnvelopeSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.EnvelopeSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A6CardSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A6CardSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.PostCardSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.PostCardSef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.EnvelopeLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.EnvelopeLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.A6CardLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.A6CardLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.PostCardLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.PostCardLef).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.LetterLegalMixed)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.LetterLegalMixed).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.SP_Folio)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.SP_Folio).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8x10Half)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Size_8x10Half).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8Halfx13Half)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Size_8Halfx13Half).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8Halfx13)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Size_8Halfx13).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Folio)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Folio).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8OneEighthx13Quarter)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Size_8OneEighthx13Quarter).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.Size_8x10)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.Size_8x10).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.DoublePostcard)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.DoublePostcard).ToString());
            }
            if (source.Scan.Function.ScanSize.StandardSize.B5_ISO)
            {
                // This is the only fixed-size flag whose target member name differs from the
                // source name.
                ret.ScanFunctionInformation.ScanSizeInfo.FixedFormSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.FixedFormSize.B5ISO).ToString());
            }
            #endregion
            #region CustomSize

            // Custom-size bounds are formatted with the invariant culture like the scanner reading
            // size. MaxHorizontal goes to Max.X and MaxVertical to Max.Y, and the same holds for
            // Min. No check is made that Min does not exceed Max.
            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize = new IF.Common.ScanFunctionInformationNS.CustomSize();
            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max = new IF.Common.ScanFunctionInformationNS.CustomSizeMax();
            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.X = source.Scan.Function.ScanSize.CustomSize.MaxHorizontal.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize.Max.Y = source.Scan.Function.ScanSize.CustomSize.MaxVertical.ToString(CultureInfo.InvariantCulture);

            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min = new IF.Common.ScanFunctionInformationNS.CustomSizeMin();
            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.X = source.Scan.Function.ScanSize.CustomSize.MinHorizontal.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.ScanSizeInfo.CustomSize.Min.Y = source.Scan.Function.ScanSize.CustomSize.MinVertical.ToString(CultureInfo.InvariantCulture);
            #endregion
            #region PhotoSizeList

            // Photo sizes are read from source property PhoteSize, spelled as in the source.
            // Several names change on the way: Size13x18Sef becomes S13_18_SEF, Size10x15Lef
            // becomes S10_15_LEF, StandardSef becomes Standard_SEF and R2Lef becomes R2_LEF. Lsef,
            // Llef, Esef and Elef keep their names.
            ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList = new IF.Common.ScanFunctionInformationNS.PhotoSizeList();

            // The photo flags are appended in pairs, SEF before LEF, for each size.
            if (source.Scan.Function.ScanSize.PhoteSize.Lsef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.Lsef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Llef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.Llef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Esef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.Esef).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Elef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.Elef).ToString());
            }
            // This is the first photo size whose target name is built from the dimensions with
            // underscores instead of copied.
            if (source.Scan.Function.ScanSize.PhoteSize.Size13x18Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.S13_18_SEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size13x18Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.S13_18_LEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size10x15Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.S10_15_SEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size10x15Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.S10_15_LEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size9x13Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.S9_13_SEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.Size9x13Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.S9_13_LEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.StandardSef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.Standard_SEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.StandardLef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.Standard_LEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.R2Sef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.R2_SEF).ToString());
            }
            if (source.Scan.Function.ScanSize.PhoteSize.R2Lef)
            {
                ret.ScanFunctionInformation.ScanSizeInfo.PhotoSizeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoSize.R2_LEF).ToString());
            }
            #endregion
            #endregion
            #region DirectionList

            // Direction flags come from OriginalDirection and are appended in the order Top,
            // Bottom, Left, Right as int text of Direction.
            ret.ScanFunctionInformation.DirectionList = new IF.Common.ScanFunctionInformationNS.DirectionList();

            if (source.Scan.Function.OriginalDirection.Top)
            {
                ret.ScanFunctionInformation.DirectionList.Add(((int)IF.Common.ScanFunctionInformationNS.Direction.Top).ToString());
            }
            if (source.Scan.Function.OriginalDirection.Bottom)
            {
                ret.ScanFunctionInformation.DirectionList.Add(((int)IF.Common.ScanFunctionInformationNS.Direction.Bottom).ToString());
            }
            if (source.Scan.Function.OriginalDirection.Left)
            {
                ret.ScanFunctionInformation.DirectionList.Add(((int)IF.Common.ScanFunctionInformationNS.Direction.Left).ToString());
            }
            if (source.Scan.Function.OriginalDirection.Right)
            {
                ret.ScanFunctionInformation.DirectionList.Add(((int)IF.Common.ScanFunctionInformationNS.Direction.Right).ToString());
            }
            #endregion
            #region DuplexModeList

            // Duplex modes Simplex, Duplex and CoverAndDuplex are appended in that order.
            ret.ScanFunctionInformation.DuplexModeList = new IF.Common.ScanFunctionInformationNS.DuplexModeList();

            if (source.Scan.Function.Duplex.Simplex)
            {
                ret.ScanFunctionInformation.DuplexModeList.Add(((int)IF.Common.ScanFunctionInformationNS.DuplexMode.Simplex).ToString());
            }
            if (source.Scan.Function.Duplex.Duplex)
            {
                ret.ScanFunctionInformation.DuplexModeList.Add(((int)IF.Common.ScanFunctionInformationNS.DuplexMode.Duplex).ToString());
            }
            if (source.Scan.Function.Duplex.CoverAndDuplex)
            {
                ret.ScanFunctionInformation.DuplexModeList.Add(((int)IF.Common.ScanFunctionInformationNS.DuplexMode.CoverAndDuplex).ToString());
            }
            #endregion
            #region BindingPositionList

            // Binding positions are tested in the order Auto, Left, Top.
            ret.ScanFunctionInformation.BindingPositionList = new IF.Common.ScanFunctionInformationNS.BindingPositionList();

            if (source.Scan.Function.BindingPosition.Auto)
            {
                ret.ScanFunctionInformation.BindingPositionList.Add(((int)IF.Common.ScanFunctionInformationNS.BindingPosition.Auto).ToString());
            }
            if (source.Scan.Function.BindingPosition.Left)
            {
                ret.ScanFunctionInformation.BindingPositionList.Add(((int)IF.Common.ScanFunctionInformationNS.BindingPosition.Left).ToString());
            }
            if (source.Scan.Function.BindingPosition.Top)
            {
                ret.ScanFunctionInformation.BindingPositionList.Add(((int)IF.Common.ScanFunctionInformationNS.BindingPosition.Top).ToString());
            }
            #endregion
            #region OriginalsSetting

            // OriginalsSetting and SettingDetails are both created before the four lists below are
            // assigned. Each list is reached through both objects, so skipping either object would
            // break every later line in this block.
            ret.ScanFunctionInformation.OriginalsSetting = new IF.Common.ScanFunctionInformationNS.OriginalsSetting();
            ret.ScanFunctionInformation.OriginalsSetting.SettingDetails = new IF.Common.ScanFunctionInformationNS.SettingDetails();
            #region MixedOriginalList

            // Mixed-original flags NotMixed, SameWidthMixed and DifferentWidthMixed map to the
            // MixedOriginal members of the same names.
            ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList = new IF.Common.ScanFunctionInformationNS.MixedOriginalList();

            if (source.Scan.Function.OriginalsSetting.MixedOriginal.NotMixed)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.Add(((int)IF.Common.ScanFunctionInformationNS.MixedOriginal.NotMixed).ToString());
            }
            if (source.Scan.Function.OriginalsSetting.MixedOriginal.SameWidthMixed)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.Add(((int)IF.Common.ScanFunctionInformationNS.MixedOriginal.SameWidthMixed).ToString());
            }
            if (source.Scan.Function.OriginalsSetting.MixedOriginal.DifferentWidthMixed)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.MixedOriginalList.Add(((int)IF.Common.ScanFunctionInformationNS.MixedOriginal.DifferentWidthMixed).ToString());
            }
            #endregion
            #region ThinPaperOriginalList

            // Thin-paper, Z-folded and long originals are three separate Enable/Disable pairs.
            // Each gives a list of zero to two entries with the ONOFF entry first.
            ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList = new IF.Common.ScanFunctionInformationNS.ThinPaperOriginalList();

            if (source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Enable)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList.Add(OAPConvert.ONOFF(source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Enable));
            }
            if (source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Disable)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.ThinPaperOriginalList.Add(OAPConvert.OFFON(source.Scan.Function.OriginalsSetting.ThinPaperOriginal.Disable));
            }
            #endregion
            #region ZFoldedOriginalList

            ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList = new IF.Common.ScanFunctionInformationNS.ZFoldedOriginalList();

            if (source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Enable)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList.Add(OAPConvert.ONOFF(source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Enable));
            }
            if (source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Disable)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.ZFoldedOriginalList.Add(OAPConvert.OFFON(source.Scan.Function.OriginalsSetting.ZFoldedOriginal.Disable));
            }
            #endregion
            #region LongOriginalList

            ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList = new IF.Common.ScanFunctionInformationNS.LongOriginalList();

            if (source.Scan.Function.OriginalsSetting.LongOriginal.Enable)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList.Add(OAPConvert.ONOFF(source.Scan.Function.OriginalsSetting.LongOriginal.Enable));
            }
            if (source.Scan.Function.OriginalsSetting.LongOriginal.Disable)
            {
                ret.ScanFunctionInformation.OriginalsSetting.SettingDetails.LongOriginalList.Add(OAPConvert.OFFON(source.Scan.Function.OriginalsSetting.LongOriginal.Disable));
            }
            #endregion
            #endregion
            #region DespeckleList

            // Despeckle is a top-level Enable/Disable list directly under ScanFunctionInformation.
            ret.ScanFunctionInformation.DespeckleList = new IF.Common.ScanFunctionInformationNS.DespeckleList();

            if (source.Scan.Function.Despeckle.Enable)
            {
                ret.ScanFunctionInformation.DespeckleList.Add(OAPConvert.ONOFF(source.Scan.Function.Despeckle.Enable));
            }
            if (source.Scan.Function.Despeckle.Disable)
            {
                ret.ScanFunctionInformation.DespeckleList.Add(OAPConvert.OFFON(source.Scan.Function.Despeckle.Disable));
            }
            #endregion
            #region BlankPageRemoval

            // Blank-page removal follows the same pair rule as despeckle.
            ret.ScanFunctionInformation.BlankPageRemovalList = new IF.Common.ScanFunctionInformationNS.BlankPageRemovalList();
            if (source.Scan.Function.BlankPageRemoval.Enable)
            {
                ret.ScanFunctionInformation.BlankPageRemovalList.Add(OAPConvert.ONOFF(source.Scan.Function.BlankPageRemoval.Enable));
            }
            if (source.Scan.Function.BlankPageRemoval.Disable)
            {
                ret.ScanFunctionInformation.BlankPageRemovalList.Add(OAPConvert.OFFON(source.Scan.Function.BlankPageRemoval.Disable));
            }
            #endregion
            #region BookOriginal

            // The book-original section holds five parts built in order: the value list, the
            // output-method list, the opening-method list, the frame-erase setting and the
            // center-erase setting.
            ret.ScanFunctionInformation.BookOriginal = new IF.Common.ScanFunctionInformationNS.BookOriginal();
            #region BookOriginalValue

            // Book-original support is an Enable/Disable pair with at most two entries.
            ret.ScanFunctionInformation.BookOriginal.BookOriginalValueList = new IF.Common.ScanFunctionInformationNS.BookOriginalValueList();

            if (source.Scan.Function.BookOriginal.BookOriginalValue.Enable)
            {
                ret.ScanFunctionInformation.BookOriginal.BookOriginalValueList.Add(OAPConvert.ONOFF(source.Scan.Function.BookOriginal.BookOriginalValue.Enable));
            }
            if (source.Scan.Function.BookOriginal.BookOriginalValue.Disable)
            {
                ret.ScanFunctionInformation.BookOriginal.BookOriginalValueList.Add(OAPConvert.OFFON(source.Scan.Function.BookOriginal.BookOriginalValue.Disable));
            }
            #endregion
            #region OutputMethod

            // Output methods BookSpread, Separate, FrontCover and FrontAndBackCover are appended
            // in that order as BookOriginalOutputMethod values.
            ret.ScanFunctionInformation.BookOriginal.OutputMethodList = new IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethodList();

            if (source.Scan.Function.BookOriginal.OutputMethod.BookSpread)
            {
                ret.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethod.BookSpread).ToString());
            }
            if (source.Scan.Function.BookOriginal.OutputMethod.Separate)
            {
                ret.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethod.Separate).ToString());
            }
            if (source.Scan.Function.BookOriginal.OutputMethod.FrontCover)
            {
                ret.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethod.FrontCover).ToString());
            }
            if (source.Scan.Function.BookOriginal.OutputMethod.FrontAndBackCover)
            {
                ret.ScanFunctionInformation.BookOriginal.OutputMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethod.FrontAndBackCover).ToString());
            }
            #endregion
            #region OpeningMethod

            // Opening direction tests Left before Right.
            ret.ScanFunctionInformation.BookOriginal.OpeningMethodList = new IF.Common.ScanFunctionInformationNS.OpeningMethodList();

            if (source.Scan.Function.BookOriginal.OpeningMethod.Left)
            {
                ret.ScanFunctionInformation.BookOriginal.OpeningMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.OpeningMethod.Left).ToString());
            }
            if (source.Scan.Function.BookOriginal.OpeningMethod.Right)
            {
                ret.ScanFunctionInformation.BookOriginal.OpeningMethodList.Add(((int)IF.Common.ScanFunctionInformationNS.OpeningMethod.Right).ToString());
            }
            #endregion
            #region FrameErase

            // Frame erase holds an EnableList, an EraseTypeList and an EraseAmount range. The
            // setting object is created first because all three are assigned through it.
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting = new IF.Common.ScanFunctionInformationNS.FrameEraseSetting();
            #region EnableList

            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList = new IF.Common.ScanFunctionInformationNS.EnableList();
            if (source.Scan.Function.BookOriginal.FrameErase.Enable.ON)
            {
                ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList.Add(OAPConvert.ONOFF(source.Scan.Function.BookOriginal.FrameErase.Enable.ON));
            }
            if (source.Scan.Function.BookOriginal.FrameErase.Enable.OFF)
            {
                ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EnableList.Add(OAPConvert.OFFON(source.Scan.Function.BookOriginal.FrameErase.Enable.OFF));
            }
            #endregion
            #region EraseType

            // Erase types are EntireFrame and Separate. Each maps to the EraseType member of the
            // same name.
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList = new IF.Common.ScanFunctionInformationNS.EraseTypeList();

            if (source.Scan.Function.BookOriginal.FrameErase.EraseType.EntireFrame)
            {
                ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.EraseType.EntireFrame).ToString());
            }
            if (source.Scan.Function.BookOriginal.FrameErase.EraseType.Separate)
            {
                ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.EraseType.Separate).ToString());
            }
            #endregion
            #region EraseAmount

            // The erase amount is a chain of containers: EraseAmount, then SettingRange, then
            // FrameAll and FrameSeparate. Each container must be created before its children are
            // written, which is why every new object comes just before the first assignment into
            // it.
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount = new IF.Common.ScanFunctionInformationNS.FrameEraseAmount();
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange = new IF.Common.ScanFunctionInformationNS.FrameEraseSettingRange();

            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll = new IF.Common.ScanFunctionInformationNS.FrameAll();
            // The whole-frame MIN and MAX are copied with the invariant culture. No ordering
            // between them is checked, so they arrive exactly as the source reported them.
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameAll.Min.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameAll.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameAll.Max.ToString(CultureInfo.InvariantCulture);

            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate = new IF.Common.ScanFunctionInformationNS.FrameSeparate();

            // The source keeps the per-edge limits as eight flat properties, TopMin through
            // RightMax. They are regrouped here into four edge objects, Top, Bottom, Left and
            // Right, each holding MIN and MAX.
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top = new IF.Common.ScanFunctionInformationNS.Top();
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.TopMin.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Top.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.TopMax.ToString(CultureInfo.InvariantCulture);

            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom = new IF.Common.ScanFunctionInformationNS.Bottom();
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.BottomMin.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Bottom.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.BottomMax.ToString(CultureInfo.InvariantCulture);

            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left = new IF.Common.ScanFunctionInformationNS.Left();
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.LeftMin.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Left.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.LeftMax.ToString(CultureInfo.InvariantCulture);

            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right = new IF.Common.ScanFunctionInformationNS.Right();
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MIN = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.RightMin.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.BookOriginal.FrameEraseSetting.EraseAmount.SettingRange.FrameSeparate.Right.MAX = source.Scan.Function.BookOriginal.FrameErase.EraseAmount.FrameSeparate.RightMax.ToString(CultureInfo.InvariantCulture);
            #endregion
            #endregion
            #region CenterErase

            // Center erase holds an Enable/Disable list and an amount range. The source path
            // repeats CenterErase because the inner group holds the enable flags.
            ret.ScanFunctionInformation.BookOriginal.CenterErase = new IF.Common.ScanFunctionInformationNS.CenterErase();
            #region CenterEraseList

            ret.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList = new IF.Common.ScanFunctionInformationNS.CenterEraseList();

            // Enable adds ONOFF(true) and Disable adds OFFON(true), following the pair rule used
            // throughout.
            if (source.Scan.Function.BookOriginal.CenterErase.CenterErase.Enable)
            {
                ret.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList.Add(OAPConvert.ONOFF(source.Scan.Function.BookOriginal.CenterErase.CenterErase.Enable));
            }
            if (source.Scan.Function.BookOriginal.CenterErase.CenterErase.Disable)
            {
                ret.ScanFunctionInformation.BookOriginal.CenterErase.CenterEraseList.Add(OAPConvert.OFFON(source.Scan.Function.BookOriginal.CenterErase.CenterErase.Disable));
            }
            #endregion
            #region EraseAmount

            // The center-erase range comes from SettingRangeMin and SettingRangeMax. It is
            // formatted with the invariant culture into MIN and MAX.
            ret.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount = new IF.Common.ScanFunctionInformationNS.CenterEraseAmount();
            ret.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange = new IF.Common.ScanFunctionInformationNS.CenterEraseSettingRange();
            ret.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MIN = source.Scan.Function.BookOriginal.CenterErase.EraseAmount.SettingRangeMin.ToString(CultureInfo.InvariantCulture);
            ret.ScanFunctionInformation.BookOriginal.CenterErase.EraseAmount.SettingRange.MAX = source.Scan.Function.BookOriginal.CenterErase.EraseAmount.SettingRangeMax.ToString(CultureInfo.InvariantCulture);
            #endregion
            #endregion
            #endregion
            #region ResolutionList

            // Five resolution flags are tested. Each appended string is the int value of the
            // Resolution member, which need not be a dpi number: the member named Dpi300x300 is
            // sent as its enum value and not as "300".
            ret.ScanFunctionInformation.ResolutionList = new IF.Common.ScanFunctionInformationNS.ResolutionList();

            if (source.Scan.Function.Resolution.Dpi200x100)
            {
                ret.ScanFunctionInformation.ResolutionList.Add(((int)IF.Common.ScanFunctionInformationNS.Resolution.Dpi200x100).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi200x200)
            {
                ret.ScanFunctionInformation.ResolutionList.Add(((int)IF.Common.ScanFunctionInformationNS.Resolution.Dpi200x200).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi300x300)
            {
                ret.ScanFunctionInformation.ResolutionList.Add(((int)IF.Common.ScanFunctionInformationNS.Resolution.Dpi300x300).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi400x400)
            {
                ret.ScanFunctionInformation.ResolutionList.Add(((int)IF.Common.ScanFunctionInformationNS.Resolution.Dpi400x400).ToString());
            }
            if (source.Scan.Function.Resolution.Dpi600x600)
            {
                ret.ScanFunctionInformation.ResolutionList.Add(((int)IF.Common.ScanFunctionInformationNS.Resolution.Dpi600x600).ToString());
            }

            #endregion
            #region TransferProtocolList

            // Transfer protocols Ftp and WebDav are reported as int text of TransferProtocol, Ftp
            // first.
            ret.ScanFunctionInformation.TransferProtocolList = new IF.Common.ScanFunctionInformationNS.TransferProtocolList();

            if (source.Scan.Function.TransferProtocol.Ftp)
            {
                ret.ScanFunctionInformation.TransferProtocolList.Add(((int)IF.Common.ScanFunctionInformationNS.TransferProtocol.Ftp).ToString());
            }
            if (source.Scan.Function.TransferProtocol.WebDav)
            {
                ret.ScanFunctionInformation.TransferProtocolList.Add(((int)IF.Common.ScanFunctionInformationNS.TransferProtocol.WebDav).ToString());
            }
            #endregion
            #region PageSettingList

            // PageSettingList receives two kinds of entry: numeric strings for PageBatch and
            // PageDivision, then PageSeparation objects. The string entries always come before the
            // separation objects.
            ret.ScanFunctionInformation.PageSettingList = new IF.Common.ScanFunctionInformationNS.PageSettingList();

            if (source.Scan.Function.PageSetting.PageBatch)
            {
                ret.ScanFunctionInformation.PageSettingList.Add(((int)IF.Common.ScanFunctionInformationNS.PageSetting.PageBatch).ToString());
            }
            if (source.Scan.Function.PageSetting.PageDivision)
            {
                ret.ScanFunctionInformation.PageSettingList.Add(((int)IF.Common.ScanFunctionInformationNS.PageSetting.PageDivision).ToString());
            }
            // PageSeparation is the only collection in the scan-function section with a null
            // check, so a null collection simply adds no separation entries. Example: two ranges
            // with Min 1, Max 10 and Min 2, Max 50 yield two objects carrying MIN "1", MAX "10"
            // and MIN "2", MAX "50".
            if (source.Scan.Function.PageSetting.PageSeparation != null)
            {
                foreach (CommonLibrary.Facade.DeviceInfos.ScanPageSeparationSupportable sp in source.Scan.Function.PageSetting.PageSeparation)
                {
                    IF.Common.ScanFunctionInformationNS.PageSeparation pageSeparation = new IF.Common.ScanFunctionInformationNS.PageSeparation();
                    // MIN and MAX use plain ToString(), unlike the size ranges, which use the
                    // invariant culture.
                    pageSeparation.MIN = sp.Min.ToString();
                    pageSeparation.MAX = sp.Max.ToString();
                    ret.ScanFunctionInformation.PageSettingList.Add(pageSeparation);
                }
            }
            #endregion
            #region OriginalTypeInfo

            // Original-type information holds two lists, five original kinds and two photo kinds,
            // both read from source.Scan.Function.OriginalType.
            ret.ScanFunctionInformation.OriginalTypeInfo = new IF.Common.ScanFunctionInformationNS.OriginalTypeInfo();
            #region OriginalTypeList

            ret.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList = new IF.Common.ScanFunctionInformationNS.OriginalTypeList();

            if (source.Scan.Function.OriginalType.OriginalType.Text)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.OriginalType.Text).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.TextAndPhoto)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.OriginalType.TextAndPhoto).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.Photo)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.OriginalType.Photo).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.DotMatrixOriginal)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.OriginalType.DotMatrixOriginal).ToString());
            }
            if (source.Scan.Function.OriginalType.OriginalType.CopiedPaper)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.OriginalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.OriginalType.CopiedPaper).ToString());
            }
            #endregion
            #region PhotoTypeList

            // Photo types PhotoPaper and PrintedPhoto are appended in that order.
            ret.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList = new IF.Common.ScanFunctionInformationNS.PhotoTypeList();

            if (source.Scan.Function.OriginalType.PhotoType.PhotoPaper)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoType.PhotoPaper).ToString());
            }
            if (source.Scan.Function.OriginalType.PhotoType.PrintedPhoto)
            {
                ret.ScanFunctionInformation.OriginalTypeInfo.PhotoTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.PhotoType.PrintedPhoto).ToString());
            }
            #endregion
            #endregion
            #region BackgroundRemovalInfo

            // Background removal uses two different enums. BackgroundRemovalList takes Auto and
            // Manual from the BackgroundRemovalType enum, and BackgroundRemovalTypeList takes
            // BleedRemoval and DiscolorationAdjustment from the BackgroundRemoval enum. The enum
            // names run across the list names, so keep them paired as they are when editing.
            ret.ScanFunctionInformation.BackgroundRemovalInfo = new IF.Common.ScanFunctionInformationNS.BackgroundRemovalInfo();
            #region BackgroundRemovalList

            ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList = new IF.Common.ScanFunctionInformationNS.BackgroundRemovalList();

            if (source.Scan.Function.BackgroundRemoval.Auto)
            {
                ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList.Add(((int)IF.Common.ScanFunctionInformationNS.BackgroundRemovalType.Auto).ToString());
            }
            if (source.Scan.Function.BackgroundRemoval.Manual)
            {
                ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalList.Add(((int)IF.Common.ScanFunctionInformationNS.BackgroundRemovalType.Manual).ToString());
            }
            #endregion
            #region BackgroundRemovalLevel
            // The manual level is a single string from ManualLevelStepCount. For example, 9 steps
            // becomes "9". It is written whether or not the Manual flag above is true.
            ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalLevel = source.Scan.Function.BackgroundRemoval.ManualLevelStepCount.ToString();
            #endregion
            #region BackgroundRemovalTypeList

            // Removal kinds are tested in the order BleedRemoval, DiscolorationAdjustment.
            ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList = new IF.Common.ScanFunctionInformationNS.BackgroundRemovalTypeList();

            if (source.Scan.Function.BackgroundRemoval.BackgroundRemovalType.BleedRemoval)
            {
                ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.BackgroundRemoval.BleedRemoval).ToString());
            }
            if (source.Scan.Function.BackgroundRemoval.BackgroundRemovalType.DiscolorationAdjustment)
            {
                ret.ScanFunctionInformation.BackgroundRemovalInfo.BackgroundRemovalTypeList.Add(((int)IF.Common.ScanFunctionInformationNS.BackgroundRemoval.DiscolorationAdjustment).ToString());
            }
            #endregion
            #endregion
            #region DensityInfo

            // Density has the same shape as background removal: an Auto/Manual list plus a single
            // level count.
            ret.ScanFunctionInformation.DensityInfo = new IF.Common.ScanFunctionInformationNS.DensityInfo();
            #region DensityList

            ret.ScanFunctionInformation.DensityInfo.DensityList = new IF.Common.ScanFunctionInformationNS.DensityList();
            if (source.Scan.Function.Density.Auto)
            {
                ret.ScanFunctionInformation.DensityInfo.DensityList.Add(((int)IF.Common.ScanFunctionInformationNS.Density.Auto).ToString());
            }
            if (source.Scan.Function.Density.Manual)
            {
                ret.ScanFunctionInformation.DensityInfo.DensityList.Add(((int)IF.Common.ScanFunctionInformationNS.Density.Manual).ToString());
            }
            #endregion
            #region DensityLevel

            // DensityLevel comes from ManualLevelDensityCount as plain text and is written even
            // when Manual is false.
            ret.ScanFunctionInformation.DensityInfo.DensityLevel = source.Scan.Function.Density.ManualLevelDensityCount.ToString();
            #endregion
            #endregion

            #region SeparateScanModeList

            // Separate scan mode tests InValid before Valid. Both can appear when both source
            // flags are true.
            ret.ScanFunctionInformation.SeparateScanModeList = new IF.Common.ScanFunctionInformationNS.SeparateScanModeList();

            if (source.Scan.Function.SeparateScanMode.InValid)
            {
                ret.ScanFunctionInformation.SeparateScanModeList.Add(((int)IF.Common.ScanFunctionInformationNS.SeparateScanMode.InValid).ToString());
            }
            if (source.Scan.Function.SeparateScanMode.Valid)
            {
                ret.ScanFunctionInformation.SeparateScanModeList.Add(((int)IF.Common.ScanFunctionInformationNS.SeparateScanMode.Valid).ToString());
            }
            #endregion
            #endregion

            #region UserContact

            // Contact data is four strings copied as they are. InternalNumber comes from source
            // InternalPhoneNumber, and the other names match.
            ret.UserContact = new IF.Common.UserContactNS.UserContact();
            ret.UserContact.Contact = source.UserContact.Contact;
            ret.UserContact.InternalNumber = source.UserContact.InternalPhoneNumber;
            ret.UserContact.Location = source.UserContact.Location;
            ret.UserContact.Name = source.UserContact.Name;

            #endregion

            #region SupportFunction

            // The support flags are scalar fields and not lists. All eleven go through OFFON and
            // are written whether the function is present or not. IpAddressFax reads source
            // IPAddressFax.
            ret.SupportFunction = new IF.Common.SupportFunctionNS.SupportFunction();

            ret.SupportFunction.Scan = OAPConvert.OFFON(source.SupportFunction.Scan);
            ret.SupportFunction.Print = OAPConvert.OFFON(source.SupportFunction.Print);
            ret.SupportFunction.Copy = OAPConvert.OFFON(source.SupportFunction.Copy);
            ret.SupportFunction.Fax = OAPConvert.OFFON(source.SupportFunction.Fax);
            ret.SupportFunction.Fax2 = OAPConvert.OFFON(source.SupportFunction.Fax2);
            ret.SupportFunction.Fax3 = OAPConvert.OFFON(source.SupportFunction.Fax3);
            ret.SupportFunction.Fax4 = OAPConvert.OFFON(source.SupportFunction.Fax4);
            ret.SupportFunction.SipFax = OAPConvert.OFFON(source.SupportFunction.SipFax);
            ret.SupportFunction.IFax = OAPConvert.OFFON(source.SupportFunction.IFax);
            ret.SupportFunction.IpAddressFax = OAPConvert.OFFON(source.SupportFunction.IPAddressFax);
            ret.SupportFunction.UsbHostBoard = OAPConvert.OFFON(source.SupportFunction.UsbHostBoard);
            #endregion

            #region HDD

            // Disk presence also goes through OFFON, like the support flags.
            ret.HDD = new IF.Common.HDDNS.HDD();

            ret.HDD.Installed = OAPConvert.OFFON(source.Hdd.Installed);

            #endregion

            #region AuthenticationDeviceList

            // Only installed authentication devices are listed. A device whose Installed is false
            // is dropped entirely rather than sent with an off value. Example: three devices with
            // the second one not installed yield a list of two. The AuthenticationDevices
            // collection must not be null.
            ret.AuthenticationDeviceList = new IF.DeviceInfoNS.AuthenticationDeviceList();
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.AuthenticationDeviceInfo info in source.Authentication.AuthenticationDevices)
            {
                if (info.Installed == true)
                {
                    IF.Common.AuthenticationDeviceNS.AuthenticationDevice authenticationDevice
                           = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice();
                    // Because only installed devices reach this line, OFFON here always receives
                    // true.
                    authenticationDevice.Installed = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(info.Installed);
                    authenticationDevice.Product = info.Product;
                    authenticationDevice.Manufacturer = info.Manufacturer;
                    authenticationDevice.SerialNum = info.SerialNo;
                    authenticationDevice.FwVersion = info.FirmwareVersion;
                    ret.AuthenticationDeviceList.Add(authenticationDevice);
                }
            }
            #endregion

            #region Capability

            // When IsColor is false the text "0" is written directly. When it is true the value
            // comes from ONOFF(true). ONOFF is never asked to convert false in this field.
            ret.Capability = new IF.Common.CapabilityNS.Capability();
            if (!source.Capability.IsColor)
            {
                ret.Capability.Color = "0";
            }
            else
            {
                ret.Capability.Color = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Capability.IsColor);
            }

            // The media list gets one entry per paper in source order, each built by
            // PaperConverter.ToMediaInfo. Papers must not be null.
            ret.Capability.MediaInfoList = new IF.Common.MediaInfoListNS.MediaInfoList();
            foreach (CommonLibrary.Facade.PaperType paper in source.Capability.Papers)
            {
                ret.Capability.MediaInfoList.Add(PaperConverter.ToMediaInfo(paper));
            }

            #endregion

            #region PrintFunctionInformation

            // The print section builds the interpreter list, then the protocol block with raw, LPR
            // and IPP parts. Every interpreter is included without a filter.
            ret.PrintFunctionInformation = new IF.Common.PrintFunctionInformationNS.PrintFunctionInformation();

            ret.PrintFunctionInformation.InterpreterInfoList = new IF.Common.PrintFunctionInformationNS.InterpreterInfoList();
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.InterpreterInfo info in source.Print.Function.Interpreters)
            {
                IF.Common.PrintFunctionInformationNS.InterpreterInfo interpreterInfo
                    = new IF.Common.PrintFunctionInformationNS.InterpreterInfo();
                // LangFamily is the int value of FileFormat. Level, version and description are
                // copied as strings.
                interpreterInfo.LangFamily = ((int)info.FileFormat).ToString();
                interpreterInfo.LangLevel = info.Level;
                interpreterInfo.LangVersion = info.Version;
                interpreterInfo.LangDescription = info.Description;
                ret.PrintFunctionInformation.InterpreterInfoList.Add(interpreterInfo);
            }

            ret.PrintFunctionInformation.PrintProtocol = new IF.Common.PrintFunctionInformationNS.PrintProtocol();

            // Unlike the LPR queues and IPP operations, raw ports are filtered. Only ports whose
            // Enabled is true are listed, so each listed Enable is ONOFF(true).
            ret.PrintFunctionInformation.PrintProtocol.RawPortInfoList = new IF.Common.PrintFunctionInformationNS.RawPortInfoList();
            foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.RawInfo info in source.Print.Function.Protocol.Raws)
            {
                if (info.Enabled == true)
                {
                    IF.Common.PrintFunctionInformationNS.RawPortInfo rawPortInfo
                           = new IF.Common.PrintFunctionInformationNS.RawPortInfo();
                    rawPortInfo.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(info.Enabled);
                    // Index and Port are cast to int before formatting, so the output is always
                    // the integer value, for example a port of 9100 becomes "9100".
                    rawPortInfo.Index = ((int)info.Index).ToString();
                    rawPortInfo.PortNo = ((int)info.Port).ToString();

                    ret.PrintFunctionInformation.PrintProtocol.RawPortInfoList.Add(rawPortInfo);
                }
            }

            // LPR Enable is written whether true or false. PortNo and QueueList are assigned only
            // inside the branch below, so with LPR disabled this method does not set them.
            ret.PrintFunctionInformation.PrintProtocol.LprInfo = new IF.Common.PrintFunctionInformationNS.LprInfo();
            ret.PrintFunctionInformation.PrintProtocol.LprInfo.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Print.Function.Protocol.Lpr.Enabled);
            if (source.Print.Function.Protocol.Lpr.Enabled == true)
            {
                ret.PrintFunctionInformation.PrintProtocol.LprInfo.PortNo = ((int)source.Print.Function.Protocol.Lpr.Port).ToString();

                ret.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList = new IF.Common.PrintFunctionInformationNS.QueueList();
                // All queues are listed regardless of their own Enabled flag. A disabled queue
                // appears with Enable set to ONOFF(false) and keeps its index and name.
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.LprQueueInfo info in source.Print.Function.Protocol.Lpr.Queues)
                {
                    IF.Common.PrintFunctionInformationNS.Queue queue = new IF.Common.PrintFunctionInformationNS.Queue();
                    queue.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(info.Enabled);
                    queue.Index = ((int)info.Index).ToString();
                    queue.Name = info.Name;

                    ret.PrintFunctionInformation.PrintProtocol.LprInfo.QueueList.Add(queue);
                }
            }

            // IPP follows the LPR rule: Enable is always written, and name, location, info, flags,
            // authentication, URIs and operations are filled only when IPP is enabled.
            ret.PrintFunctionInformation.PrintProtocol.IppInfo = new IF.Common.PrintFunctionInformationNS.IppInfo();
            ret.PrintFunctionInformation.PrintProtocol.IppInfo.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Print.Function.Protocol.Ipp.Enabled);
            if (source.Print.Function.Protocol.Ipp.Enabled == true)
            {
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterName = source.Print.Function.Protocol.Ipp.PrinterName;
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.Location = source.Print.Function.Protocol.Ipp.PrinterLocation;
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.Info = source.Print.Function.Protocol.Ipp.PrinterInfomation;

                // AcceptingJob goes through ONOFF, but UserAuthSync goes through OFFON.
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.AcceptingJob = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Print.Function.Protocol.Ipp.AcceptingJob);
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.UserAuthSync = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(source.Print.Function.Protocol.Ipp.UserAuthSync);

                // The authentication object is created whenever IPP is enabled, and its Enable is
                // always set. Type, user name, password and realm are copied only when IPP
                // authentication itself is enabled.
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication = new IF.Common.PrintFunctionInformationNS.IppAuthentication();
                ret.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(source.Print.Function.Protocol.Ipp.IppAuthentication.Enabled);
                if (source.Print.Function.Protocol.Ipp.IppAuthentication.Enabled == true)
                {
                    // AuthenticationType is sent as its int value. The user name, password and
                    // realm strings are passed through unchanged.
                    ret.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.AuthenticationType = ((int)source.Print.Function.Protocol.Ipp.IppAuthentication.AuthenticationType).ToString();
                    ret.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.UserName = source.Print.Function.Protocol.Ipp.IppAuthentication.UserName;
                    ret.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Password = source.Print.Function.Protocol.Ipp.IppAuthentication.UserPassword;
                    ret.PrintFunctionInformation.PrintProtocol.IppInfo.IppAuthentication.Realm = source.Print.Function.Protocol.Ipp.IppAuthentication.Realm;
                }

                ret.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList = new IF.Common.PrintFunctionInformationNS.PrinterUriList();
                // One PrinterUri is made for each source entry, in source order, with Index as int
                // text. The Uris collection must not be null.
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.IppUriInfo info in source.Print.Function.Protocol.Ipp.Uris)
                {
                    IF.Common.PrintFunctionInformationNS.PrinterUri printerUri = new IF.Common.PrintFunctionInformationNS.PrinterUri();
                    printerUri.Index = ((int)info.Index).ToString();
                    // A null Uri leaves UriInfo unset instead of throwing. AbsoluteUri returns the
                    // full escaped form, so a space in the path appears as %20.
                    if (info.Uri != null)
                    {
                        printerUri.UriInfo = info.Uri.AbsoluteUri;
                    }

                    ret.PrintFunctionInformation.PrintProtocol.IppInfo.PrinterUriList.Add(printerUri);
                }

                ret.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList = new IF.Common.PrintFunctionInformationNS.OperationList();
                // All supported operations are listed, whether enabled or not. Type is the int
                // value of Operation.
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.IppSupportOperationInfo info in source.Print.Function.Protocol.Ipp.SupportOperations)
                {
                    IF.Common.PrintFunctionInformationNS.Operation operation = new IF.Common.PrintFunctionInformationNS.Operation();
                    operation.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.ONOFF(info.Enabled);
                    operation.Index = ((int)info.Index).ToString();
                    operation.Type = ((int)info.Operation).ToString();

                    ret.PrintFunctionInformation.PrintProtocol.IppInfo.OperationList.Add(operation);
                }
            }
            #endregion
            // The input-string limit sits at the root of the result and not inside the panel
            // section, though it is read from Panel. It is the int value of
            // LanguageInputLimitation.
            ret.InputStringLimitation = ((int)source.Panel.LanguageInputLimitation).ToString();
            #region JobLogInfomation

            // The job-log version is split like the protocol version: Major and Minor become two
            // separate strings.
            ret.JobLogInformation = new IF.DeviceInfoNS.JobLogInformation();

            ret.JobLogInformation.LogVersion = new IF.Common.LogVersionNS.LogVersion();
            ret.JobLogInformation.LogVersion.Major = source.JobLog.Version.Major.ToString();
            ret.JobLogInformation.LogVersion.Minor = source.JobLog.Version.Minor.ToString();
            #endregion
            #region InputDeviceInformation

            // The browser input container is always created but filled only when
            // BrowserInputDevices is not null, so a null source yields an empty container. Every
            // device is included, whether enabled or not.
            ret.InputDeviceInformation = new IF.Common.InputDeviceInformationNS.InputDeviceInformation();
            ret.InputDeviceInformation.BrowserInputDeviceInformation = new IF.Common.InputDeviceInformationNS.BrowserInputDeviceInformation();
            //null検査
            if (source.Input.BrowserInputDevices != null)
            {
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.InputDeviceInfo info in source.Input.BrowserInputDevices)
                {
                    IF.Common.InputDeviceInformationNS.InputDevice inputDevice = new IF.Common.InputDeviceInformationNS.InputDevice();
                    inputDevice.InputDeviceType = ((int)info.Type).ToString();
                    // The device type is sent as int text, and Enable goes through OFFON.
                    inputDevice.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(info.Enabled);
                    ret.InputDeviceInformation.BrowserInputDeviceInformation.Add(inputDevice);
                }
            }
            #endregion
            #region EquippedHardKey

            // The hard-key collection is always created, even when PanelHardKeyList is null and
            // nothing is added.
            ret.EquippedHardKey = new IF.Common.EquippedHardKeyNS.EquippedHardKey();
            //null検査
            if (source.HardKeyInfo.PanelHardKeyList != null)
            {
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PanelHardKeyType phkType in source.HardKeyInfo.PanelHardKeyList)
                {
                    // Here the enum is formatted without an int cast, so each entry is the member
                    // name (or the number, for a value with no named member). Everywhere else in
                    // this method enums are sent as numbers. Renaming a PanelHardKeyType member
                    // changes this output.
                    ret.EquippedHardKey.Add((phkType).ToString());
                }
            }
            #endregion
            #region RemainingContentArea

            // RemainingContentArea is always created. A group is added for each ApplicationGroup
            // entry only when that collection is not null.
            ret.RemainingContentArea = new IF.Common.RemainingContentAreaNS.RemainingContentArea();
            //null検査
            if (source.RemainingContentAreaInfo.ApplicationGroup != null)
            {
                foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.ApplicationGroupInfo info in source.RemainingContentAreaInfo.ApplicationGroup)
                {
                    IF.Common.RemainingContentAreaNS.Group group = new IF.Common.RemainingContentAreaNS.Group();
                    group.No = ((int)info.GroupNoType).ToString();
                    // The group number is the int value of GroupNoType, and RemainingSize is
                    // assigned from the source without formatting.
                    group.RemainingSize = info.RemainingSize;
                    ret.RemainingContentArea.Add(group);
                }
            }
            #endregion
            #region MFPConfigurationInformation
            // When MFPConfigurationInformationInfo is null, this method never assigns
            // ret.MFPConfigurationInformation. Inside it, the version, controller and font parts
            // are each guarded separately, so any subset of them may be present.
            if (source.MFPConfigurationInformationInfo != null)
            {
                ret.MFPConfigurationInformation = new IF.Common.MFPConfigurationInformationNS.MFPConfigurationInformation();
                #region VersionInformationList
                // The version list is created only when the source list exists. Each entry carries
                // the int value of VersionType and the VersionInfo string.
                if (source.MFPConfigurationInformationInfo.ApplicationVersionInformation != null)
                {
                    ret.MFPConfigurationInformation.VersionInformationList =
                    new IF.Common.MFPConfigurationInformationNS.VersionInformationList();
                    foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.ApplicationVersionInformationInfo info in source.MFPConfigurationInformationInfo.ApplicationVersionInformation)
                    {
                        IF.Common.MFPConfigurationInformationNS.VersionInformation verInfo = new IF.Common.MFPConfigurationInformationNS.VersionInformation();
                        verInfo.Type = ((int)info.VersionType).ToString();
                        verInfo.VersionInfo = info.VersionInfo;
                        ret.MFPConfigurationInformation.VersionInformationList.Add(verInfo);
                    }
                }
                #endregion
                #region ControllerInformation
                // The controller part holds only FierySetting, sent as its int value.
                if (source.MFPConfigurationInformationInfo.ApplicationControllerInformation != null)
                {
                    ret.MFPConfigurationInformation.ControllerInformation =
                        new IF.Common.MFPConfigurationInformationNS.ControllerInformation();
                    ret.MFPConfigurationInformation.ControllerInformation.FierySetting =
                        ((int)source.MFPConfigurationInformationInfo.ApplicationControllerInformation.FierySetting).ToString();
                }
                #endregion
                #region EnhancedFontInformation

                // The font container is created when ApplicationEnhancedFontInformation exists,
                // but its FontTypeList must still be non-null for the loop to run.
                if (source.MFPConfigurationInformationInfo.ApplicationEnhancedFontInformation != null)
                {
                    ret.MFPConfigurationInformation.EnhancedFontInformation =
                        new IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation();
                    foreach (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FontType fontType
                        in source.MFPConfigurationInformationInfo.ApplicationEnhancedFontInformation.FontTypeList)
                    {
                        // Font types are sent as int text, unlike hard keys, which are sent as
                        // names.
                        ret.MFPConfigurationInformation.EnhancedFontInformation.Add(((int)fontType).ToString());
                    }
                }
                #endregion
            }
            #endregion

            // Every section object in the result was created during this call, so the returned
            // tree shares no container objects with source. String and Uri-derived values are
            // shared or newly formatted as assigned above.
            return ret;
        }

    }
}
