/*
 * Copies values between two parallel object models: classes under a MessageSetup4_6Library
 * namespace family and classes under a SequenceSetupLibrary family, which share short class names
 * but sit in differently named sub-namespaces. CopyTo walks a two-column table of dotted property
 * paths. For each row it reads the source value by reflection, rebuilds it as the counterpart type
 * through AToB, and writes it back with SetValue. AToB recurses over public properties and array
 * elements, and asks InstanceObject for each new object; InstanceObject names the counterpart with
 * ConvertFullName. SeparateObject flattens arrays into object[] and ToArrayObject turns the copies
 * back into typed arrays. The only state is the two header strings chosen at construction and the
 * two public flags, which must be set before copying because they change where ConvertFullName
 * sends the custom-control classes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// コピー処理クラス
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// IFメッセージのヘッダ
        /// </summary>
        private string strMessageHeader = "";
        /// <summary>
        /// SDKIFのヘッダ
        /// </summary>
        private string strSdkIFHeader = "";
        /// <summary>
        /// Commonコメント対策用
        /// </summary>
        public  bool bOutFlg = false;
        /// <summary>
        /// Commonコメント対策用2
        /// </summary>
        public  bool bOutFlg2 = false;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">true：define名称　false：IF名称</param>
        public CopyValue(bool bDefineItems)
        {
            // The flag only chooses which sub-namespace both headers end in, .Define. or .IF.
            // ConvertFullName matches a header followed by a namespace name, so an instance built
            // for one sub-namespace leaves names from the other unchanged. The array cases in
            // ToArrayObject also spell out .IF. names only.
            if (bDefineItems)
            {
                //バージョン更新時変更部分
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // These are the same headers the parameterless constructor sets, so new
                // CopyValue(false) and new CopyValue() convert exactly the same names; both flags
                // keep their initial false either way.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// コンストラクタ（IF名称）
        /// </summary>
        public CopyValue()
        {
            // Both flags start false, so ConvertFullName applies only its generic rules until a
            // caller sets bOutFlg or bOutFlg2 on this instance before calling CopyTo or AToB.
            bOutFlg = false;
            bOutFlg2 = false;
            // The first header names the MessageSetup4_6Library family and the second the
            // SequenceSetupLibrary family; every rule in ConvertFullName swaps one
            // header-plus-namespace for the other.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        /// <summary>
        /// 特別なクラス名の対応先
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            //Commonコメント対策 Start
            if (this.bOutFlg)
            {
                // ConvertFullName turns a type full name from one family into its counterpart in
                // the other, in both directions, and returns the input unchanged when no rule
                // applies. With bOutFlg set, the two classes of AppReqExtSetCustomControlNS are
                // paired with the shared Common.CustomSettingNS classes instead of going through
                // the generic rules below, and this pairing works both ways. These checks use
                // exact equality, so only the class names themselves match, never longer names
                // that start with them.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                // CustomSetting follows the same redirect as ControlList; any other class of
                // AppReqExtSetCustomControlNS is left to the generic rules further down.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Reverse direction. Without this check the generic Common rule below would send
                // the SequenceSetupLibrary Common class to the MessageSetup4_6Library Common
                // class, not to the AppReqExtSetCustomControlNS one that bOutFlg asks for.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // bOutFlg2 does the same for the response namespace AppResExtGetCustomControlNS. When
            // both flags are set, the bOutFlg block is tested first, so the reverse mapping of the
            // two Common classes then goes to the AppReqExtSetCustomControlNS classes.
            if (this.bOutFlg2)
            {
                // Response-side pairing: its ControlList and CustomSetting become the shared
                // Common.CustomSettingNS classes rather than ResGetCustomControlNS classes.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // This reverse pairing is reached only when bOutFlg is false, because with bOutFlg
                // true the same two Common names have already returned above.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            //Commonコメント対策 End

            //バージョン更新時変更部分
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            // Each generic rule is a pair: a message-family name goes to the SequenceSetupLibrary
            // name, then the reverse. IndexOf looks for header plus namespace anywhere in s, and
            // Replace rewrites every occurrence, so the class part after the namespace is kept.
            // The first matching rule returns, so the order of the checks decides the result
            // whenever one pattern could contain another.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");

            // Message-side namespaces carry App and Ext around the Req or Res marker, for example
            // AppResExtSetAccountMapConfigurationNS, while the SDK side drops them:
            // ResSetAccountMapConfigurationNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            // The reverse rule turns a ResSetAccountMapConfigurationNS name back into
            // AppResExtSetAccountMapConfigurationNS under the message header.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");


            // The configuration rules are not shadowed by the plain account-map rules further
            // down, or the other way round: the patterns part right after AccountMap, with NS on
            // one side and Configuration on the other.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");

            // Get and Set rules are told apart by the verb right after Req or Res, so a
            // GetAccountMapConfigurationNS name is never caught by a SetAccountMapConfigurationNS
            // rule.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");

            ///↓AppReqExtGetDeviceSettingNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            // Device-setting request pair. As with every generic rule, only the matched
            // header-and-namespace segment changes, and the nested class name after it is copied
            // through.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            ///↓SetDeviceSettingNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            // Set variant of the device-setting rules; the request and response names differ in
            // Req and Res, so the four rules cannot overlap.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");

            ///↓GetAccountMapNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            // Plain account-map names are handled here, separate from the ConfigurationNS names
            // converted earlier.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");

            ///↓SetAccountMapNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            // Set account-map request pair, mirroring the Get rules just above.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");

            /// GetRestrictionListNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            // Restriction-list rules follow the same App and Ext pattern for both request and
            // response namespaces.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");

            /// SetRestrictionListNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            // Set variant of the restriction-list rules.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");

            /// RebootNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            // Reboot rules: one pair for the request namespace and one for the response namespace.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");

            /// SetApplicationNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            // This pair cannot be derived by dropping App and Ext: AppReqExtSetApplicationNS
            // corresponds to ReqApplicationRegistrationNS, so the namespace name itself changes,
            // not only the header.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            // Response names of ResApplicationRegistrationNS go back to AppResExtSetApplicationNS
            // under the message header.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");

            /// SetApplicationDetailsNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            // Request-only pair for the application-details namespace.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            /// DeleteApplicationNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            // Delete-application rules, with pairs for both the request and the response
            // namespace.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");

            /// GetApplicationDetailsNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            // Get-application-details rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");

            /// GetApplicationListNS
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            // Only the response namespace of the application list is paired here. Its
            // ApplicationRegistration class is one of the array element types ToArrayObject
            // rebuilds.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");

            /// GetCustomApplicationSettingNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            // Get-custom-application-setting rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");

            /// GetCustomControlNS
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            // When bOutFlg2 is set, ControlList and CustomSetting of AppResExtGetCustomControlNS
            // have already returned at the top, so only its other classes reach the rule just
            // above. With the flag off, those two classes also end up in ResGetCustomControlNS.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            // Request names of the get-custom-control namespace are not affected by either flag,
            // because the flag blocks compare only the full names of the two shared classes in
            // other namespaces.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");

            /// GetDeviceInfoNS
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            // On the SDK side this namespace is plain DeviceInfoNS, without Res or Get. Any name
            // containing the SDK header followed by DeviceInfoNS goes back to
            // AppResExtGetDeviceInfoNS.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");

            /// GetIconNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            // Get-icon rules; the set-icon and delete-icon rules come later, and none of the three
            // icon patterns contains another.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");

            /// GetBrowserCertificateListNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            // Browser certificate list rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");

            /// SetBrowserCertificateNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            // Set-browser-certificate rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");

            /// DeleteBrowserCertificateNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            // Delete-browser-certificate rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");

            /// GetBrowserApplicationCertificateNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            // These names contain BrowserApplicationCertificate. The BrowserCertificate rules
            // above put Certificate directly after Browser, so they cannot match these names.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");

            /// SetBrowserApplicationCertificateNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            // Set-browser-application-certificate rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");

            /// SetApplicationDetailsNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            /// SetCustomApplicationSettingNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            // Only request names of the set-custom-application-setting namespace are paired.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");

            /// SetCustomControlNS
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");

            // With bOutFlg set, the ControlList and CustomSetting classes of
            // AppReqExtSetCustomControlNS have already returned at the top. So only the remaining
            // classes of that namespace are rewritten to ReqSetCustomControlNS here.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");

            /// SetIconNS
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            // Set-icon rules, response pair first, then request.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");

            /// GetLanguageDataNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            // Get-language-data rules, request and response.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");

            /// SetLanguageDataNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            // Example with the IF headers:
            // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen matches here
            // and becomes
            // DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Screen, an
            // element type that ToArrayObject has a case for.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");

            /// DeleteLanguageDataNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            // Request-only pair for deleting language data.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");

            /// DeviceCommunicationSettingNS
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            // Both families use the same namespace name here, so this pair is a pure header swap.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");

            /// CommonLibrarySettingNS
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            // The Common rule below would give the same text for these names, since it also swaps
            // only the header in front of a segment starting with Common.
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");

            /// StatusInfoNS
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            // Header-only swap for StatusInfoNS; it produces the StatusErrorInfo types whose
            // arrays ToArrayObject rebuilds.
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");

            /// Common
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            // Example: DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen becomes
            // DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ScreenNS.Screen. With bOutFlg
            // or bOutFlg2 set, the Common CustomSettingNS ControlList and CustomSetting names
            // never get this far.
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");

            /// DeleteIconNS
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            // These icon rules come after the Common rule, but their patterns start with AppReq,
            // AppRes, Req or Res rather than Common, so the Common rule never takes these names.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            // Response pair for deleting an icon, the last rule checked.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");

            // No rule matched: the name is returned as it is. This covers System types and names
            // outside both headers, which then reach the factories unchanged.
            return s;
        }
        /// <summary>
        /// 配列で文字列を返す方法 （配列の要素数は1以上）
        /// </summary>
        /// <param name="ar">要素数1以上の配列</param>
        /// <returns>オブジェクト配列</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // ToArrayObject turns the ArrayList that AToB builds into an array whose element type
            // is the runtime type of its first non-null entry. A typed array is needed because the
            // destination property has a typed array type, and PropertyInfo.SetValue cannot store
            // an object[] in it. The result is null for a null list, an empty list, a list of only
            // nulls, or an element type that no case lists.
            if (ar == null)
                return null;

            //現状objectで受けた配列では、配列の受け渡しが出来ないので、
            //先頭の配列要素からではなく、
            //配列を順にLoopして、
            //配列要素が""以外の列の型を見て、
            //その型に該当する配列を生成して返すようにする。
            //配列要素が全て""の場合は、nullを返す。
            if (0 < ar.Count)
            {
                // Holds the sample element whose type decides the array type.
                object objType = null;
                // AToB stores null for elements it could not copy, so entry 0 may be null while
                // later ones are not. Example: {null, a Screen} picks Screen and gives a two-slot
                // Screen array whose slot 0 stays null.
                for (int j = 0; j < ar.Count; j++)
                {
                    if (ar[j] != null)
                    {
                        objType = ar[j]; // 非空配列なら、値を格納
                        break;
                    }
                }
                // Every entry is null, so there is no type to choose; AToB then reports false and
                // the destination keeps its old value.
                if (objType == null)
                    return null;
                // The sample's FullName selects the case. Every case except System.String spells
                // out an .IF. name, so other element types fall through to null. Each case
                // allocates ar.Count slots and casts every entry: null entries cast to null, while
                // an entry of another class than the sample throws InvalidCastException.
                switch (objType.GetType().FullName)
                {
                    // The string copies are the source strings themselves, through the System.
                    // branch of AToB, gathered into a string[] with nulls kept in place.
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            s[i] = (string)ar[i];
                        return s;

                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Selection":
                        // Message-family Selection: InstanceObject creates this type when a
                        // SequenceSetupLibrary Common Selection array is copied toward the message
                        // side.
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Selection[] o1 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Selection)ar[i];
                        return o1;
                    // Opposite direction: message-side Common Selection elements become
                    // SequenceSetupLibrary ones through the Common header swap in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] o2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        return o2;

                    // Control arrays, SDK side. Like Selection, the two Control cases differ only
                    // in the library segment, since both come through the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] o3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        return o3;
                    // Message-side Control, built when the source array held SequenceSetupLibrary
                    // Common Control objects.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Control[] o4 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o4[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ControlNS.Control)ar[i];
                        return o4;

                    // LinkButton under Common, message side. The language-data namespaces have
                    // their own LinkButton classes further down, kept apart by full name.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.LinkButtonNS.LinkButton[] o5 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o5[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return o5;
                    // SequenceSetupLibrary Common LinkButton, the element type for copies of
                    // message-side Common link buttons.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] o6 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o6[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return o6;

                    // The SDK Common CustomSetting is the target of the plain Common rule and of
                    // both flag redirects. Copies from the message Common class, or from either
                    // custom-control namespace while its flag is set, all land in this case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] o7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o7[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        return o7;
                    // The message Common CustomSetting is produced from the SDK Common
                    // CustomSetting only while both flags are false, because either flag sends
                    // that name to a custom-control namespace instead.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.CustomSettingNS.CustomSetting[] o8 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o8[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        return o8;

                    // ApplicationRegistration of the SDK application-list response, reached
                    // through the GetApplicationListNS rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] o9 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o9[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        return o9;
                    // Message-side counterpart in AppResExtGetApplicationListNS; it is a different
                    // class from the ApplicationRegistration under
                    // Common.ApplicationGroupingSettingNS further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] o10 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o10[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        return o10;

                    // Request-side custom-control CustomSetting. With bOutFlg set, copying an SDK
                    // Common CustomSetting array creates elements of this class, so the list is
                    // rebuilt here.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] o11 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o11[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        return o11;


                    // Screen under Common, message side; the language-data Screen classes have
                    // their own cases below.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ScreenNS.Screen[] os1 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ScreenNS.Screen)ar[i];
                        return os1;
                    // SDK Common Screen, created from message Common Screen elements by the Common
                    // header swap.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] os2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        return os2;

                    // StatusErrorInfo comes through the StatusInfoNS rule, a header-only swap, so
                    // both cases share the namespace path after the library segment.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusErrorInfo[] os3 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os3[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return os3;
                    // SDK StatusErrorInfo, the element type when message-side status error lists
                    // are copied.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] os4 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os4[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return os4;

                    // AuthenticationDevice pair, from Common.AuthenticationDeviceNS in both
                    // families.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] os5 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os5[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return os5;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] os6 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os6[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return os6;

                    // AuthenticationServerInformation pair; here the namespace is
                    // AuthenticationInformationNS, so the namespace and class names differ.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] os7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os7[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return os7;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] os8 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os8[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return os8;

                    // The print-function information group has five element classes, each with an
                    // SDK case and a message case; InterpreterInfo comes first.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] os13 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os13[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return os13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] os14 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os14[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return os14;

                    // RawPortInfo pair of the print-function group.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] os15 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os15[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return os15;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] os16 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os16[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return os16;

                    // This Queue is the SDK class in PrintFunctionInformationNS, not
                    // System.Collections.Queue. The switch compares full names, so the two cannot
                    // be confused.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] os17 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os17[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return os17;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Queue[] os18 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os18[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return os18;

                    // PrinterUri pair. The element is an SDK class, not a System type, so AToB
                    // copies its properties through the factories instead of taking the System.
                    // shortcut.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] os19 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os19[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return os19;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] os20 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os20[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return os20;

                    // Operation pair, the last of the print-function group.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] os21 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os21[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return os21;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Operation[] os22 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os22[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return os22;

                    // Language-data classes live in operation namespaces rather than Common:
                    // message AppReqExtSetLanguageDataNS pairs with SDK ReqSetLanguageDataNS
                    // through its own ConvertFullName rule. Control, Selection and LinkButton each
                    // appear for all four language namespaces.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Control[] os149 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os149[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        return os149;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Selection[] os150 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os150[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        return os150;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] os151 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os151[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        return os151;
                    // SDK request-side language Control, created from
                    // AppReqExtSetLanguageDataNS.Control elements.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] os153 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os153[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        return os153;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] os154 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os154[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        return os154;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] os155 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os155[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        return os155;
                    // Response-side language classes: AppResExtGetLanguageDataNS on the message
                    // side, matched by ResGetLanguageDataNS on the SDK side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Control[] os157 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os157[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        return os157;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Selection[] os158 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os158[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        return os158;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.LinkButton[] os159 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os159[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        return os159;
                    // SDK response-side language Control, Selection and LinkButton follow.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] os161 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os161[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        return os161;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] os162 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os162[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        return os162;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] os163 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os163[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        return os163;

                    // ControlState under Common.DetailSettingNS; ScreenParts and
                    // ScreenPartsControl from the same namespace come later.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] os165 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os165[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        return os165;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ControlState[] os166 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os166[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        return os166;

                    // DocumentAccount pair from Common.DocumentAccountListNS.
                    // GeneralDocumentAccount and ScanDocumentAccount are separate classes with
                    // cases of their own.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] os169 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os169[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        return os169;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[] os170 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os170[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        return os170;

                    // SpecialAddressAccount pair; SpecialAddress from SpecialAddressListNS is a
                    // different class handled below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] os173 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os173[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        return os173;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] os174 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os174[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        return os174;
                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        // Account-map element classes under Common.AccountMapNS:
                        // ScanDocumentAccount here, FaxMap and FaxDocumentAccount further on.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] os175 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os175[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        return os175;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[] os176 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os176[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        return os176;

                    // ShortCut pair from Common.ShortCutListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] os183 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os183[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        return os183;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ShortCutListNS.ShortCut[] os184 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os184[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        return os184;

                    // ScreenParts from Common.DetailSettingNS; ScreenPartsControl has its own pair
                    // further on.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] os185 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os185[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        return os185;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenParts[] os186 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os186[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        return os186;

                    // FaxMap pair under AccountMapNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] os235 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os235[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        return os235;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxMap[] os236 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os236[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        return os236;

                    // FaxDocumentAccount pair under AccountMapNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] os243 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os243[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        return os243;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[] os244 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os244[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        return os244;

                    // Screen classes of the language-data namespaces. Their full names differ from
                    // Common.ScreenNS.Screen, so they need their own cases even though the short
                    // name is the same.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] os305 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os305[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        return os305;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Screen[] os306 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os306[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        return os306;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] os307 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os307[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        return os307;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Screen[] os308 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os308[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        return os308;
                    // ScreenListScreen and ScreenListLinkButton appear only for the request-side
                    // language namespaces, ReqSetLanguageDataNS and AppReqExtSetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] os309 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os309[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        return os309;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] os310 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os310[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        return os310;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] os311 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os311[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        return os311;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] os312 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os312[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        return os312;
                    // ScreenPartsControl pair from Common.DetailSettingNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] os313 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os313[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        return os313;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenPartsControl[] os314 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os314[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        return os314;
                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        // DocumentSize pair from Common.DocumentSizeListNS.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] os323 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os323[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        return os323;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentSizeListNS.DocumentSize[] os324 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os324[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        return os324;

                    // SpecialAddress pair from Common.SpecialAddressListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] os331 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os331[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        return os331;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressListNS.SpecialAddress[] os332 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os332[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        return os332;

                    // MediaInfo pair from Common.MediaInfoNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] os337 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os337[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        return os337;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.MediaInfoNS.MediaInfo[] os338 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os338[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        return os338;

                    // InputDevice pair from Common.InputDeviceInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] os341 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os341[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        return os341;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.InputDeviceInformationNS.InputDevice[] os342 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os342[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        return os342;
                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        // BrowserCertificateDetails under Common, so its counterpart comes from
                        // the Common rule, not from the BrowserCertificate namespace rules.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] os381 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os381[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        return os381;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] os382 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os382[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        return os382;
                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        // GeneralDocumentAccount pair from Common.GeneralDocumentAccountListNS.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] os417 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os417[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        return os417;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] os418 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os418[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        return os418;
                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        // ApplicationGroupingSetting pair; the same namespace also holds the
                        // ApplicationRegistration class handled next.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] os441 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os441[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                        return os441;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] os442 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os442[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                        return os442;

                    // A second ApplicationRegistration, this one in
                    // Common.ApplicationGroupingSettingNS. Full names keep it apart from the
                    // application-list class of the same short name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] os449 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os449[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                        return os449;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] os450 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os450[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                        return os450;
                    //バージョン更新時変更部分
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        // SingleSignOnSetting pair. The message case comes first here, which has
                        // no effect because a string switch matches exact values in any order.
                        DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] os457 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os457[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                        return os457;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] os458 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            os458[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                        return os458;
                }
            }

            // Reached for an empty list, or when the sample's type has no case.
            return null;
        }
        /// <summary>
        /// 指定したオブジェトの目的のプロパティ,フィールドを返却する方法
        /// </summary>
        /// <param name="target">目的のプロパティ,フィールド名</param>
        /// <param name="obj">親オブジェクト</param>
        /// <returns>目的のプロパティ,フィールド</returns>
        private object GetTargetObject(string target, object obj)
        {
            // GetTargetObject resolves a dotted path such as Root.A.B against obj by reflection.
            // Segment 0 names the root class and is skipped, so the walk starts at segment 1. ar
            // holds the chain of visited objects, and entry i-1 is the parent for segment i.
            // Example: "Root.A.B" yields obj.A.B, and a bare "Root" runs no loop and returns obj
            // itself.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();

            string[] sp = target.Split('.');

            ar.Add(obj);
            for (int i = 1; i < sp.Length; i++)
            {
                // GetProperty looks only at public properties of the current object's runtime
                // type; fields are not searched, so a segment naming a field ends the walk with
                // null.
                System.Reflection.PropertyInfo p = ar[i - 1].GetType().GetProperty(sp[i]);
                if (p == null)
                    return null;

                // A null anywhere on the path gives null, which AToB treats as nothing to copy.
                object arObj = p.GetValue(ar[i - 1], null);
                if (arObj == null)
                    return null;

                ar.Add(arObj);
            }
            return ar[ar.Count - 1];
        }
        /// <summary>
        /// 対象クラスの初期化
        /// </summary>
        /// <param name="typeName">初期化したいオブジェクトの型名</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // InstanceObject creates an empty counterpart of typeName. String and
            // NetworkCredential are built directly. AToB then sees their System. prefix and
            // replaces this placeholder with the source object, so these new values only get past
            // its null and name checks.
            if (typeName == "System.String")
                return "";
            else if (typeName == "System.Net.NetworkCredential")
                return new NetworkCredential();

            // The test uses the original name. A MessageSetup4_6Library name goes to the
            // unqualified Instance factory; any other name, System types included, goes to the
            // MessageSetup4_6Library factory. Either way Create receives the ConvertFullName
            // counterpart. Example with IF headers:
            // MessageSetup4_6Library.IF.Common.ScreenNS.Screen is passed on as
            // SequenceSetupLibrary.IF.Common.ScreenNS.Screen.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_6Library"))
            {
                // A new factory object is made on every call; nothing is kept between calls.
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // A null from Create makes AToB return false, so the destination property keeps
                // what it held.
                DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// オブジェクトを一次元配列にして格納する
        /// プロパティ、フィールドの区別無く格納
        /// </summary>
        /// <param name="obj">展開したいオブジェクト</param>
        /// <returns>オブジェクト配列</returns>
        private object[] SeparateObject(object obj)
        {
            // SeparateObject gives AToB an array as object[]; AToB calls it only for values whose
            // type is an array. An array type from the System namespace, such as System.String[],
            // is cast straight to object[], which relies on array covariance. The length test
            // keeps Substring from running on full names shorter than seven characters.
            if (obj == null)
                return null;

            //string 型と認識する前に System int型と認識してしまうので
            //エラーが発生。System.以外ののオブジェクトだけ 
            //内部呼出しするように修正
            if (7 < obj.GetType().FullName.Length &&
                obj.GetType().FullName.Substring(0, 7) == "System.")
                return (object[])obj;

            //指定した名前空間で分類
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_6Library"))
            {
                // Arrays of the SDK classes have full names ending in [] after their namespace.
                // They are split by a factory chosen with the same namespace test InstanceObject
                // uses, applied here to the array's own type name.
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                // Any other array, including SequenceSetupLibrary arrays, is handed to the
                // MessageSetup4_6Library factory's Separate.
                DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Instance();
                return messageFactory.Separate(obj);
            }
        }
        /// <summary>
        /// 指定した対象にフィールドをセットする
        /// </summary>
        /// <param name="obj">対象のオブジェクト</param>
        /// <param name="str">対象までのクラス名,プロパティまでの配列</param>
        /// <param name="Value">格納する値</param>
        /// <returns>true：成功　false：失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // SetValue writes Value to the property at the end of the dotted path, walking from
            // obj as GetTargetObject does and again skipping segment 0. It returns false when a
            // segment names no public property or an intermediate object is null; Value is then
            // not stored. Example: {"Root","A","B"} reads obj.A and sets its B to Value. With a
            // single segment the loop does not run and true is returned with nothing set.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            ar.Add(obj);
            System.Reflection.PropertyInfo p = null;

            for (int i = 1; i < str.Length; i++)
            {
                p = ar[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                    return false;
                // Last segment: the value is set on the deepest object reached. That is ar[i-1]
                // here, because each earlier step added exactly one entry.
                if (i + 1 == str.Length)
                {
                    p.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, never created, so the destination must
                    // already hold every object on the path.
                    object arObj = p.GetValue(ar[i - 1], null);
                    if (arObj == null)
                    {
                        return false;
                    }
                    ar.Add(arObj);
                }
            }
            return true;
        }
        /// <summary>
        /// オブジェクトを2つ受け取ってフィールド、プロパティを設定する
        /// </summary>
        /// <param name="bTo">true：ToIFMessage false：FromIFMessage</param>
        /// <param name="table">構造指定</param>
        /// <param name="input">値が格納されているオブジェクト</param>
        /// <param name="output">格納先のオブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // CopyTo needs both objects; a null one throws ArgumentNullException before any row is
            // processed. table is an n-by-2 array of dotted paths. With bTo true, column 1 is read
            // from input and column 0 is written to output; otherwise column 0 is read and column
            // 1 is written.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            else if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // ui and uo are the source and destination column indexes; exactly one of them becomes
            // 1.
            int ui = 0;
            int uo = 0;
            if (bTo)//this SDKIF-->To IFMessage
                ui = 1;
            else //this From IFMessage
                uo = 1;

            // table.Length counts every cell, so half of it is the number of rows: a 5-by-2 table
            // has Length 10 and runs 10 / 2 = 5 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the source path is not compared with input's class, so any
                // input whose properties fit the path works. A missing property or a null on the
                // way gives oIn null, and AToB then returns false.
                object oIn=GetTargetObject(table[i, ui], input);

                object oOut = null;
                // Only rows whose first destination segment equals output's short class name are
                // applied. This lets one table carry rows for several classes, and rows for other
                // classes are skipped without notice. Example: an output of class Screen accepts
                // only rows whose destination path starts with Screen.
                if (output.GetType().Name == table[i, uo].Split(new char[] { '.' })[0])
                {
                    // oOut only serves as the ref slot for AToB. When AToB succeeds it replaces
                    // oOut with a new object or array, so the old destination value is not merged
                    // with the copied one.
                    oOut = GetTargetObject(table[i, uo], output);
                    // On false (null source, no factory result, or an array with no usable
                    // element) the destination property keeps its previous value.
                    if (AToB(oIn, ref oOut))
                    {
                        // Writes the new value back along the same path. If an intermediate object
                        // is missing, SetValue returns false and the row is dropped, since the
                        // result is ignored.
                        SetValue(output, table[i, uo].Split('.'), oOut);
                    }
                }
            }
        }
        /// <summary>
        /// オブジェクトを2つ受け取って再帰的に値のコピーを行う処理
        /// </summary>
        /// <param name="objA">値が格納されているオブジェクト</param>
        /// <param name="objB">格納先のオブジェクト</param>
        /// <returns>処理結果(true：正常 false：コピーなし)</returns>
        public bool AToB(object objA, ref object objB)
        {
            //string 型だろうが、null判定は必要。
            if (objA != null)
            {
                //objAの型が配列であるならば
                if (objA.GetType().IsArray)
                {
                    // AToB builds in objB a copy of objA as the counterpart type and returns
                    // whether objB was filled. On false, objB is untouched when objA is null and
                    // set to null otherwise. For an array source, each element is copied by a
                    // recursive call and collected here in source order.
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();

                    // SeparateObject supplies the elements; a null element is passed on and comes
                    // back as a null slot.
                    object[] arObj = SeparateObject(objA);

                    // 配列内の対象要素をBに設定
                    foreach (object obj in arObj)
                    {
                        object get = null;
                        // The recursion treats nested arrays and nested classes the same way as
                        // top-level values.
                        if (AToB(obj, ref get))
                        {
                            ar.Add(get);
                        }
                        else
                        {
                            // A failed element keeps its slot as null so indexes line up with the
                            // source: {a, null, c} gives {a copy, null, c copy}.
                            ar.Add(null);
                        }
                    }
                    // The new array takes its element type from the first non-null copy. An empty
                    // source, or one whose copies all failed, yields null and false, so the caller
                    // leaves the destination as it was.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                        return false;
                    //配列型の生成と代入はToArrayObject内で実施
                    return true;
                }
                else
                {
                    //Bのインスタンスを生成

                    objB = InstanceObject(objA.GetType().FullName);

                    // objB now holds a fresh counterpart from InstanceObject, whatever it held
                    // before; null means no factory could build the type.
                    if (objB == null)
                        return false;

                    if ((objA.GetType() == null) || (objB.GetType() == null))
                        return false;

                    //型が同じであるならば値をコピー
                    //string型(クラスだけど値型として見る)
                    //プロパティのクラス
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Paired classes share a short name in their two namespaces, such as
                        // Screen and Screen, so a matching name means a property-by-property copy
                        // is possible. System types are not taken apart: the source value itself
                        // is used, so strings and NetworkCredential objects are shared between
                        // input and output rather than cloned.
                        if (7 < objA.GetType().FullName.Length &&
                            objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // Properties are matched by name only. A property of A with no same-named
                        // property on B is skipped, and extra properties of B keep the values the
                        // factory gave them.
                        foreach (System.Reflection.PropertyInfo pinfo in
                            objA.GetType().GetProperties())
                        {
                            System.Reflection.PropertyInfo pinfoB =
                                objB.GetType().GetProperty(pinfo.Name);
                            if (pinfoB != null)
                            {
                                // got only serves as the ref slot. AToB replaces it before
                                // returning true, so the value read from B's fresh instance is not
                                // used then.
                                object got = pinfoB.GetValue(objB, null);
                                // A null property on A makes the recursive call return false and B
                                // keeps its factory value; otherwise the copied value is written
                                // into B.
                                if (AToB(pinfo.GetValue(objA, null), ref got))
                                {
                                    pinfoB.SetValue(objB, got, null);
                                }
                            }
                        }
                    }
                    // Also reached when the short names differ: objB is then the new, unfilled
                    // instance and true is still returned, so the caller stores it.
                    return true;
                }
            }
            // Null source: objB is left as the caller passed it, and false tells CopyTo or the
            // array loop not to store anything.
            return false;
        }
    }
}
