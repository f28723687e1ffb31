/*
 * Converts objects between two parallel type families, one under MessageSetup2_5Library and one
 * under SequenceSetupLibrary, using reflection and type-name mapping. CopyTo walks a table of
 * dotted path pairs. For each pair it reads a source value with GetTargetObject, rebuilds it as
 * the counterpart type with AToB, and stores it with SetValue. AToB recurses through arrays and
 * public properties: ConvertFullName maps a full type name to its counterpart, InstanceObject asks
 * a factory for an instance of that name, SeparateObject splits an array into elements, and
 * ToArrayObject reassembles a typed array. The namespace prefixes fixed by the constructor and the
 * two public flags are state that ConvertFullName reads, so the flags must be set before CopyTo or
 * AToB runs.
 */
using System;
using System.Collections;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Holds only the two prefixes and two flags between calls, so one instance can serve repeated
    /// CopyTo calls. Each call uses the flag values that are current when ConvertFullName runs.
    /// </summary>
    class CopyValue 
    {
        /// <summary>
        /// Prefix of message-side type names. ConvertFullName appends namespace names such as
        /// AppReqExtRebootNS directly to it, so both constructor values end with a dot.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Prefix of SDK-side type names, used in the same way as strMessageHeader. Every mapping
        /// rule pairs a name under one prefix with a name under the other.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName maps ControlList and CustomSetting of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS before any generic rule
        /// runs. Neither constructor sets it to true, so a caller sets this public field before
        /// copying.
        /// </summary>
        public bool bOutFlg; // // ControlListとCustomSettingはAppReqExqが1段階多いのでその対応
        /// <summary>
        /// When true, ConvertFullName maps the same two types, but for AppResExtGetCustomControlNS,
        /// to and from Common.CustomSettingNS. It is checked after bOutFlg and works independently
        /// of it.
        /// </summary>
        public bool bOutFlg2; // // ControlListとCustomSettingはAppReqExqが1段階多いのでその対応
        /// <summary>
        /// Selects the Define or the IF variant for both prefixes together, so message and SDK
        /// names always come from the same variant. This constructor does not assign the flags, so
        /// they keep the default false.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // With true, names such as MessageSetup2_5Library.Define.StatusInfoNS.X are matched
            // and produced. With false, the IF variants are used, which is also what the
            // parameterless constructor chooses.
            if (bDefineItems)
            {
                // The Define prefixes differ from the IF ones only in their last part, so the
                // single rule list in ConvertFullName serves both variants without change.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Behaves like passing false to the other constructor: IF prefixes and both flags false.
        /// </summary>
        public CopyValue()
        {
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// 変換を実施する項目フルネームを生成して返します。
        /// </summary>
        /// <param name="s">フルパス名</param>
        /// <returns>生成された文字列</returns>

        private string ConvertFullName(string s)
        {
            // Each rule either compares the whole name exactly (the two flag blocks) or looks for
            // a prefixed namespace anywhere in the name with IndexOf and swaps it with Replace.
            // The method returns at the first rule that matches, and a name that matches no rule,
            // such as System.String, comes back unchanged. The rules run both ways, so the same
            // method turns message names into SDK names and back. Example with IF prefixes: a name
            // ending in MessageSetup2_5Library.IF.AppReqExtRebootNS.X becomes one ending in
            // SequenceSetupLibrary.IF.ReqRebootNS.X.
            if (bOutFlg)
            {                
                // These exact matches must come before the generic AppReqExtSetCustomControlNS
                // rule further down. That rule would otherwise turn this ControlList into
                // ReqSetCustomControlNS.ControlList instead of the shared
                // Common.CustomSettingNS.ControlList type.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // The same folding for AppResExtGetCustomControlNS, so two message-side namespaces can
            // share one SDK type. When both flags are true, an SDK name returns through the
            // bOutFlg block above, because that block is tested first and returns on a match.
            if (bOutFlg2)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // From here on, each pair of rules maps one message namespace to its SDK counterpart
            // and back. Each pattern carries a full prefix, so names from unrelated libraries
            // cannot match. Replace rewrites every occurrence of the pattern, not only the first.
            // Because the first hit wins, a pattern contained in another must come after the
            // longer one, as the Common rule at the end does.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");

            // Request and response types live in separate namespaces on both sides, with
            // AppReq/AppRes on the message side and Req/Res on the SDK side, so each operation
            // normally needs four rules.
            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");

            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");

            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");

            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");

            if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");

            if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");

            // AccountMapNS is not a substring of AccountMapConfigurationNS once the prefix is
            // included, because the characters after AccountMap differ. The order of these two
            // groups therefore does not change any result.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");

            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");

            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");

            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");

            // ---------
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");

            // Reverse rule of the pair above. An SDK name under ReqRebootNS goes back to
            // AppReqExtRebootNS, so a value converted one way can be converted back by the same
            // method.
            if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");

            if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");

            if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");

            // --------
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");

            // The names differ in more than the prefix here: AppReqExtSetApplicationNS on the
            // message side corresponds to ReqApplicationRegistrationNS on the SDK side, and the
            // reverse rule restores the message name.
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");

            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");

            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");

            // ----
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");

            // Only request-side rules exist for SetApplicationDetails, and likewise for
            // SetCustomApplicationSetting and DeleteLanguageData below. Response-side names for
            // these operations pass through unchanged unless a later rule matches them.
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            // ----
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");

            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");

            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");

            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");

            // ----
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");

            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");

            // ---
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");

            // Only a response pair exists for GetApplicationList. Its ApplicationRegistration
            // element type is matched by name in ToArrayObject under both namespaces.
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");

            // -----
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");

            // Any AppResExtGetCustomControlNS type not taken by the bOutFlg2 block, or every such
            // type when that flag is false, is mapped here to ResGetCustomControlNS.
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");

            // ----
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");

            // The SDK side uses the shorter namespace DeviceInfoNS, without a Res prefix, for the
            // message-side AppResExtGetDeviceInfoNS. The reverse rule restores the longer name.
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");

            // ---

            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");

            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");

            // -----
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
 
            // ------
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");

            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");

            // When bOutFlg is false, the ControlList and CustomSetting types of this namespace
            // also arrive here and map to ReqSetCustomControlNS instead of Common.CustomSettingNS.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");

            // -----

            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");

            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");

            // ----
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");

            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");

            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");

            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");

            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");

            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");

            // ---
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");

            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");

            // ---
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");

            // For DeviceCommunicationSettingNS, CommonLibrarySettingNS and StatusInfoNS, only the
            // library prefix changes and the namespace name stays the same on both sides.
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");

            // ----
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");

            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");

            // ---
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");

            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");

            // Catch-all for the Common namespace. It matches any name that starts with a prefix
            // followed by Common, which includes CommonLibrarySettingNS and the CustomSettingNS
            // types the flags redirect, so it must stay after those rules.
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");

            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");

            // No rule matched. System types and names outside the listed namespaces are returned
            // as given, and InstanceObject passes such a name to a factory unchanged.
            return s;

        }
        
       
        /// <summary>
        /// Turns the untyped list built by AToB into a strongly typed array, because a property
        /// such as Control[] cannot be assigned an object[] through PropertyInfo.SetValue. The
        /// element type is taken from the first non-null entry. The result is null for a null or
        /// empty list, for a list of only nulls, or for an element type with no case below, and
        /// AToB treats that null as a failed copy.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
                return null;

            // An empty list skips the search and the switch and reaches the final return null.
            if (ar.Count > 0)
            {
                // Example: for [null, c1, c2] the loop stops at c1. The chosen case then builds an
                // array of length 3 whose first slot stays null, keeping positions aligned with
                // the source array.
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    //有効なデータを保持した要素を取得
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                
                // Every entry is null, so there is no type to build an array of.
                if (o == null)
                    return null;
                // Every entry is cast to the chosen element's type. Null entries cast without
                // error, but an entry of a different type makes the cast throw
                // InvalidCastException. Matching is by exact full name, so a subclass of a listed
                // type finds no case.
                switch (o.GetType().FullName)
                {
                    ////////////////////////////////
                    case "System.String":
                        // Strings reach this case because AToB keeps System values by reference,
                        // so a string[] source becomes a new string[] holding the same string
                        // objects.
                        String[] aString = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aString[i] = (string)ar[i];
                        }
                        return aString;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ControlNS.Selection":
                        // Cases come in pairs, one per library. Which case of a pair fires depends
                        // on the copy direction, because the list already holds converted
                        // elements: a message-side Selection[] source yields SDK Selection
                        // elements and hits the SDK case below.
                        MessageSetup2_5Library.IF.Common.ControlNS.Selection[] aControlSelection = new MessageSetup2_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aControlSelection[i] = (MessageSetup2_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return aControlSelection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        SequenceSetupLibrary.IF.Common.ControlNS.Selection[] aControlSelection2 = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aControlSelection2[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return aControlSelection2;



                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        SequenceSetupLibrary.IF.Common.ControlNS.Control[] aSequenceSetupControl = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupControl[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return aSequenceSetupControl;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ControlNS.Control":
                        MessageSetup2_5Library.IF.Common.ControlNS.Control[] aControl = new MessageSetup2_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aControl[i] = (MessageSetup2_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return aControl;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup2_5Library.IF.Common.LinkButtonNS.LinkButton[] aLinkButton = new MessageSetup2_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aLinkButton[i] = (MessageSetup2_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return aLinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] aLinkButton2 = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aLinkButton2[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return aLinkButton2;

                    // ResGetApplicationList.cs用の呑口追加
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        // The SDK CustomSetting of Common.CustomSettingNS is also what the
                        // message-side CustomSetting of either custom-control namespace converts
                        // to when its flag is set, so arrays of those land in this case.
                        SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] aCustomSetting = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aCustomSetting[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return aCustomSetting;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup2_5Library.IF.Common.CustomSettingNS.CustomSetting[] aCustomSetting2 = new MessageSetup2_5Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aCustomSetting2[i] = (MessageSetup2_5Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return aCustomSetting2;


                    // AppResExtGetApplicationList.cs用の呑口追加

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        // The two sides of this pair sit in differently named namespaces,
                        // ResGetApplicationListNS and AppResExtGetApplicationListNS, mirroring the
                        // rename done by ConvertFullName.
                        SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] ApplicationRegistration = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationRegistration[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return ApplicationRegistration;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup2_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] ApplicationRegistration2 = new MessageSetup2_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationRegistration2[i] = (MessageSetup2_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return ApplicationRegistration2;


                    // AppReqExtSetCustomControl.cs用の呑口追加

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        // Only the message-side CustomSetting of AppReqExtSetCustomControlNS has a
                        // case here. An SDK CustomSetting converts into this type only when
                        // bOutFlg is true. Otherwise it maps to Common.CustomSettingNS, whose case
                        // is above.
                        MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] SetCustomSetting = new MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SetCustomSetting[i] = (MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return SetCustomSetting;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ScreenNS.Screen":
                        MessageSetup2_5Library.IF.Common.ScreenNS.Screen[] aScreen = new MessageSetup2_5Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aScreen[i] = (MessageSetup2_5Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return aScreen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] aScreen2 = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aScreen2[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return aScreen2;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup2_5Library.IF.StatusInfoNS.StatusErrorInfo[] aStatusErrorInfo = new MessageSetup2_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aStatusErrorInfo[i] = (MessageSetup2_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return aStatusErrorInfo;


                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] aStatusErrorInfo2 = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aStatusErrorInfo2[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return aStatusErrorInfo2;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aSequenceSetupAuthenticationDevice = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupAuthenticationDevice[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return aSequenceSetupAuthenticationDevice;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aAuthenticationDevice = new MessageSetup2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aAuthenticationDevice[i] = (MessageSetup2_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return aAuthenticationDevice;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aSequenceSetupAuthenticationServerInformation = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupAuthenticationServerInformation[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return aSequenceSetupAuthenticationServerInformation;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aAuthenticationServerInformation = new MessageSetup2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aAuthenticationServerInformation[i] = (MessageSetup2_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return aAuthenticationServerInformation;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] aSequenceSetupInterpreterInfo = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupInterpreterInfo[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return aSequenceSetupInterpreterInfo;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] aInterpreterInfo = new MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aInterpreterInfo[i] = (MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return aInterpreterInfo;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] aSequenceSetupRawPortInfo = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupRawPortInfo[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return aSequenceSetupRawPortInfo;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] aRawPortInfo = new MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aRawPortInfo[i] = (MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return aRawPortInfo;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] aSequenceSetupQueue = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupQueue[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return aSequenceSetupQueue;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Queue[] aQueue = new MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aQueue[i] = (MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return aQueue;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] aSequenceSetupPrinterUri = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupPrinterUri[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return aSequenceSetupPrinterUri;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] aPrinterUri = new MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aPrinterUri[i] = (MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return aPrinterUri;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] aSequenceSetupOperation = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupOperation[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return aSequenceSetupOperation;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Operation[] aOperation = new MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aOperation[i] = (MessageSetup2_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return aOperation;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Control":
                        // The language-data namespaces define their own Control, Selection,
                        // LinkButton and Screen types, distinct from the Common ones with the same
                        // short names. Each therefore needs its own full-name case, since short
                        // names alone would be ambiguous.
                        MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Control[] aControl2 = new MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aControl2[i] = (MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return aControl2;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Selection[] aSelection = new MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSelection[i] = (MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return aSelection;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] aLinkButton4 = new MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aLinkButton4[i] = (MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return aLinkButton4;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] aSequenceSetupControl2 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupControl2[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return aSequenceSetupControl2;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] aSelection2 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSelection2[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return aSelection2;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] aSequenceSetupLinkButton2 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupLinkButton2[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return aSequenceSetupLinkButton2;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Control[] aControl3 = new MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aControl3[i] = (MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return aControl3;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Selection[] aSelection3 = new MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSelection3[i] = (MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return aSelection3;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.LinkButton[] aLinkButton3 = new MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aLinkButton3[i] = (MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return aLinkButton3;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] aSequenceSetupControl3 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupControl3[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return aSequenceSetupControl3;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] aSelection4 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSelection4[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return aSelection4;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] aSequenceSetupLinkButton3 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupLinkButton3[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return aSequenceSetupLinkButton3;



                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] aSequenceSetupControlState = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupControlState[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return aSequenceSetupControlState;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup2_5Library.IF.Common.DetailSettingNS.ControlState[] aControlState = new MessageSetup2_5Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aControlState[i] = (MessageSetup2_5Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return aControlState;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] aSequenceSetupDocumentAccount = new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupDocumentAccount[i] = (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return aSequenceSetupDocumentAccount;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[] aDocumentAccount = new MessageSetup2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aDocumentAccount[i] = (MessageSetup2_5Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return aDocumentAccount;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] aSequenceSetupSpecialAddressAccount = new SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupSpecialAddressAccount[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return aSequenceSetupSpecialAddressAccount;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] aSpecialAddressAccount = new MessageSetup2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSpecialAddressAccount[i] = (MessageSetup2_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return aSpecialAddressAccount;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        // Adding a new element type requires both its SDK and its message case.
                        // Otherwise arrays of that type produce null here, AToB reports failure,
                        // and the destination array is left as it was.
                        SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] aSequenceSetupScanDocumentAccount = new SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupScanDocumentAccount[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return aSequenceSetupScanDocumentAccount;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[] aScanDocumentAccount = new MessageSetup2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aScanDocumentAccount[i] = (MessageSetup2_5Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return aScanDocumentAccount;



                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] aSequenceSetupShortCut = new SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupShortCut[i] = (SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return aSequenceSetupShortCut;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup2_5Library.IF.Common.ShortCutListNS.ShortCut[] aShortCut = new MessageSetup2_5Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aShortCut[i] = (MessageSetup2_5Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return aShortCut;




                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] aSequenceSetupScreenParts = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupScreenParts[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return aSequenceSetupScreenParts;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenParts[] aScreenParts = new MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aScreenParts[i] = (MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return aScreenParts;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] aSeqenceSetupScreen2 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSeqenceSetupScreen2[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return aSeqenceSetupScreen2;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Screen[] Screen2 = new MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Screen2[i] = (MessageSetup2_5Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return Screen2;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] aSequenceSetupScreen3 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupScreen3[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return aSequenceSetupScreen3;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Screen[] Screen3 = new MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Screen3[i] = (MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return Screen3;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        // ScreenListScreen and ScreenListLinkButton exist only in the
                        // set-language-data namespaces on both sides, so only those two pairs are
                        // listed for them.
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] aSeqenceSetupScreen4 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSeqenceSetupScreen4[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return aSeqenceSetupScreen4;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] Screen4 = new MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Screen4[i] = (MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return Screen4;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] aSeqenceSetupScreen5 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSeqenceSetupScreen5[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return aSeqenceSetupScreen5;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] Screen5 = new MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Screen5[i] = (MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return Screen5;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] aSequenceSetupScreenPartsControl = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupScreenPartsControl[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return aSequenceSetupScreenPartsControl;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenPartsControl[] aScreenPartsControl = new MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aScreenPartsControl[i] = (MessageSetup2_5Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return aScreenPartsControl;





                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] aSequenceSetupDocumentSize = new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupDocumentSize[i] = (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return aSequenceSetupDocumentSize;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup2_5Library.IF.Common.DocumentSizeListNS.DocumentSize[] aDocumentSize = new MessageSetup2_5Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aDocumentSize[i] = (MessageSetup2_5Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return aDocumentSize;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] aSequenceSetupSpecialAddress = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupSpecialAddress[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return aSequenceSetupSpecialAddress;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup2_5Library.IF.Common.SpecialAddressListNS.SpecialAddress[] aSpecialAddress = new MessageSetup2_5Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSpecialAddress[i] = (MessageSetup2_5Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return aSpecialAddress;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] aSequenceSetupMediaInfo = new SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupMediaInfo[i] = (SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return aSequenceSetupMediaInfo;


                    // Message-side counterpart of the MediaInfo case above. Together the two cover
                    // both copy directions for MediaInfo arrays.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup2_5Library.IF.Common.MediaInfoNS.MediaInfo[] aMediaInfo = new MessageSetup2_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aMediaInfo[i] = (MessageSetup2_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return aMediaInfo;


                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] aSequenceSetupFaxMap = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupFaxMap[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return aSequenceSetupFaxMap;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup2_5Library.IF.Common.AccountMapNS.FaxMap[] aFaxMap = new MessageSetup2_5Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aFaxMap[i] = (MessageSetup2_5Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return aFaxMap;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] aSequenceSetupFaxDocumentAccount = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aSequenceSetupFaxDocumentAccount[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return aSequenceSetupFaxDocumentAccount;

                    ////////////////////////////////
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[] aFaxDocumentAccount = new MessageSetup2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            aFaxDocumentAccount[i] = (MessageSetup2_5Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return aFaxDocumentAccount;
                }

            }
            // Reached for an empty list, and also when the first non-null element's full name
            // matches no case and control leaves the switch.
            return null;

        }
        

        /// <summary>
        /// Follows a dotted path from obj, one public property per segment, and returns the value
        /// at the end. It returns null as soon as a property is missing or a step yields null.
        /// Segment 0 names the root type and is skipped, so Root.A.B returns obj.A.B, and a path
        /// holding only Root returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList al = new ArrayList();
            // Each segment is one property name. An empty target splits into a single empty
            // segment, so the loop never runs and obj is returned.
            string[] targetStrs = target.Split(new char[] { '.' });
            al.Add(obj);
            for (int i = 1; i < targetStrs.Length; i++)
            {
                // al holds the chain walked so far, so al[i-1] is the object reached by the
                // previous segment. Lookup uses the exact, case-sensitive name of a public
                // property.
                PropertyInfo pi = al[i-1].GetType().GetProperty(targetStrs[i]);
                if (pi == null)
                {
                    /* オブジェクトを指定したPath文字列が該当する要素がない */
                    return null;
                }
                // The null index argument fits ordinary non-indexed properties, which are the only
                // kind reachable by a plain segment name here.
                object temp = pi.GetValue(al[i-1], null);
                if (temp == null)
                {
                    /* 指定した要素がnull */
                    return null;
                }
                al.Add(temp);
            }
            // al always holds at least obj, so its last entry is the deepest object reached.
            return al[al.Count - 1];
        }

        
        /// <summary>
        /// Creates an empty instance of the counterpart of typeName, the type a value of typeName
        /// is converted into. Strings and NetworkCredential are created directly. Names containing
        /// MessageSetup2_5Library go through ConvertFullName to the Instance factory. Every other
        /// name, including other System types, goes converted to the
        /// MessageSetup2_5Library.Instance factory.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // The empty string only gives AToB an object whose type Name is String. AToB then
                // keeps the source string itself, because its full name starts with System.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // As with strings, this instance only passes the Name check in AToB and is then
                // replaced by the source credential, so both sides end up sharing one
                // NetworkCredential.
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_5Library") >= 0)
            {
                // A message-side type name has already been turned into its SDK-side name by
                // ConvertFullName when it reaches this factory.
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
            MessageSetup2_5Library.Instance messageFactory = new MessageSetup2_5Library.Instance();
            // Names without MessageSetup2_5Library, typically SDK-side types, are converted to
            // message-side names for this factory. If it returns null for a name, AToB reports the
            // copy of that value as failed.
            return messageFactory.Create(ConvertFullName(typeName));

            }
        }

        /// <summary>
        /// Splits an array value into its elements for AToB, pairing the factories the same way
        /// InstanceObject does. Arrays whose type name starts with System., such as
        /// System.String[], are cast straight to object[]. That cast holds only for arrays of
        /// reference types; a value-type array such as System.Int32[] would throw
        /// InvalidCastException. A null obj returns null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
                return null;

            // Length > 7 keeps Substring(0, 7) in range, since the text System. is itself seven
            // characters.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_5Library") >= 0)
            {
                // Arrays of message-side element types are separated by the Instance factory, the
                // same factory InstanceObject uses to create their SDK counterparts.
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
            // Arrays of all other element types, typically SDK-side ones, are separated by the
            // MessageSetup2_5Library factory.
            MessageSetup2_5Library.Instance messageFactory = new MessageSetup2_5Library.Instance();
            return messageFactory.Separate(obj);
        }
         }

        /// <summary>
        /// Walks the same dotted path as GetTargetObject and assigns Value to the property named by
        /// the last segment on the object reached. It returns false, with nothing assigned, when a
        /// property is missing or an intermediate value is null. A path with only the root segment
        /// never enters the loop and returns true without assigning anything.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList la = new ArrayList();
            la.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                // The lookup is repeated for every segment, including the last, so a misspelled
                // final segment returns false before any assignment.
                pi = la[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    /* オブジェクトを指定したPath文字列が該当する要素がない */
                    return false;
                }
                // On the last segment la holds exactly i objects, so la[la.Count - 1] is the same
                // object as la[i - 1], the parent of the target property.
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws if the property has no public setter or Value
                    // cannot be assigned to the property type. That exception propagates out of
                    // CopyTo, and earlier rows stay copied.
                    pi.SetValue(la[la.Count - 1], Value, null);
                }
                else
                {
                    object tmp = pi.GetValue(la[i - 1], null);
                    if (tmp == null)
                    {
                        /* 指定した要素がnull */
                        return false;
                    }
                    la.Add(tmp);
                }
            }
            return true;
        }


        /// <summary>
        /// 入力と出力のオブジェクトの𠮟責を元にデータを入力から出力へ移行
        /// パスが同名のものはそのまま値を複製
        /// パスが不一致の場合は対照表(string[,])),3番目の要素が"true"である場合は、対応テーブルから出力値を決定する
        /// </summary>
        /// <param name="bTo">対照表(string[,])のCopyToフラグ</param>
        /// <param name="table">対照表(string[,]) X,tableでT.CopyToはfalse:対応テーブルの1番目の文字をパス　true:出力側</param>
        /// <param name="input">入力</param>
        /// <param name="output">出力</param>
        ///  ***************************    

        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // For each table row c, reads input at table[c, x], converts that value with AToB, and
            // writes the result to output at table[c, y]. Both null checks run before any row is
            // touched, so a null argument leaves output unchanged.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // x and y are the column indexes of the source and destination paths for every row of
            // the table.
            int x = 0;
            // With bTo true, column 1 is read and column 0 is written; with false the roles swap,
            // so one table serves both directions. Example: for a row {"A.P", "B.Q"} and bTo
            // false, input.P is copied to output.Q, but only when output's class is named B.
            int y = 0;

            /// <summary>
            /// 設定テーブルへの相手先の１番目の要素のパスをセットする  x:入力　y:出力
            /// </summary>
            /// ***************************
            if (bTo)
            {
                /// <summary>
                ///  目作成先のオブジェクト(出力) のクラス名がパス１番目と一致する場合は補正呼出し必要
                ///  対照テーブルを調べ(x)パス１番目を検索(入力)対応テーブルのパス２番目を(y)にセット、それ以外は何もしない
                /// </summary>
                x = 1;
            }
            else
            {
                /// <summary>
                /// 目作成先のオブジェクト(出力) のクラス名がパス２番目と一致する場合は補正呼出し必要
                /// 対照テーブルを調べ(y)をセット(入力)、必要に応じて(x）を調べ出力値を決める、それ以外は何もしない
                /// </summary>
                y = 1;
            }

            // For a two-column table, Length is twice the row count. For example, a 4x2 table has
            // Length 8 and yields rows 0 to 3.
            for (int c = 0; c < table.Length / 2; c++)
            {
                // objFrom is null when the source path does not resolve. AToB then returns false
                // and the destination keeps its current value. The first segment of the source
                // path is skipped and never compared with input's class name.
                object objFrom = GetTargetObject(table[c, x], input);
                object objTo = null;
                // Only the first segment of the destination path is compared, against output's
                // short class name. Rows naming another class are skipped, so one table can list
                // paths for several output types.
                if (output.GetType().Name == table[c, y].Split(new char[] { '.' })[0])
                {
                    objTo = GetTargetObject(table[c, y], output);
                    // When objFrom is not null, AToB replaces objTo with a newly built counterpart
                    // instead of filling the destination object already there, and SetValue then
                    // stores that new object. The boolean result of SetValue is not checked.
                    if (AToB(objFrom, ref objTo))
                    {
                        SetValue(output, table[c, y].Split(new char[] { '.' }), objTo);
                    }
                }
            }
        }

        /// <summary>
        /// パスが同名のものはそのまま値を複製
        /// パスが不一致の場合は対照表(string[,])),3番目の要素が"true"である場合は、対応テーブルから出力値を決定する
        /// 下位関数への引数：配列の場合、出力IFが省略されているため呼出し側でユニットをバイパス出来るように判定する
        /// テーブルに(下位)オブジェクトがある場合は、呼出し側のパスは 親・子・孫・曾孫 の順になっているので 呼出し順の最後から１個前から同名があるか見えて一致すればスキップする
        /// </summary>
        /// ***************************

        public bool AToB(object objA, ref object objB)
        {
            // Converts objA into its counterpart type and returns it in objB. True means objB
            // holds a value for the caller to store; false means the caller leaves its target
            // alone. A null objA returns false without touching objB, which is also how null
            // property values and null array elements end up skipped.
            if (objA == null)
            {
                return false;
            }
            else
            {
                // 下位関数への引数：配列の場合、出力IFが省略されているため呼出し側でユニットをバイパス出来るように判定する

                if (objA.GetType().IsArray)
                {
                    // Each element is converted recursively, and a failed element is kept as null.
                    // For example, [a, null, c] becomes a typed array of length 3 with null in the
                    // middle. An empty or all-null source makes ToArrayObject return null, so the
                    // copy reports false and the destination array stays as it was.
                    ArrayList arrTo = new ArrayList();
                    object[] oTo;
                    // SeparateObject chooses between a direct object[] cast for System arrays and
                    // a factory split for library arrays.
                    oTo = SeparateObject(objA);
                    object objToBase;
                    foreach (object o in oTo)
                    {
                        objToBase = null;
                        if (AToB(o, ref objToBase))
                        {
                            arrTo.Add(objToBase);
                        }
                        else
                        {
                            arrTo.Add(null);
                        }
                    }
                    objB = ToArrayObject(arrTo);
                    if (objB == null)
                        return false;
                    return true;
                }

                // テーブルに(下位)オブジェクトがある場合は、呼出し側のパスは 親・子・孫・曾孫 の順になっているので 呼出し順の最後から１個前から同名があるか見えて一致すればスキップする

                else
                {
                    // A fresh counterpart instance is built from the source's full type name, and
                    // a null result from the factory ends this copy with false.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                        return false;

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // The short type names must match, such as Control on both sides. If they
                    // differ, no property is copied but true is still returned, so the caller
                    // stores the instance exactly as the factory created it.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {

                        // System types such as strings are not rebuilt. The source object itself
                        // becomes the result, so the destination shares the reference, and the
                        // instance made by InstanceObject is dropped.
                        if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // For library types, each public property of the source is copied to the
                        // property of the same name on the new object. The copy recurses through
                        // AToB, so nested objects and arrays are converted as well, and properties
                        // present on only one side are skipped.
                        foreach (PropertyInfo piA in objA.GetType().GetProperties())
                        {
                            PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                            if (piB != null)
                            {
                                object objValue = piB.GetValue(objB, null);
                                // A false result, from a null source value or a failed conversion,
                                // leaves the new object's property at whatever value the factory
                                // gave it.
                                if (AToB(piA.GetValue(objA, null), ref objValue))
                                {
                                    piB.SetValue(objB, objValue, null);
                                }
                            }
                        }
                    }
                    // Reached after the property copy or after a failed Name match, so in this
                    // branch only a null instance from the factory makes the copy report false.
                    return true;
                }
            }
        }

    }
}
