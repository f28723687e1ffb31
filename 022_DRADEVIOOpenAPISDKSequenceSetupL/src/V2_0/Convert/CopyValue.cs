/*
 * Copies values by reflection between two parallel families of types, one under the
 * MessageSetup2_0Library namespaces and one under the SequenceSetupLibrary namespaces. CopyTo
 * walks a two-column table of dotted property paths. It reads each source value with
 * GetTargetObject, converts it with AToB and stores the result with SetValue. AToB recurses
 * through arrays and properties, building each counterpart through InstanceObject, which renames
 * the type with ConvertFullName and asks a factory for it. Arrays are split by SeparateObject and
 * rebuilt as typed arrays by ToArrayObject. The header pair set by the constructor and the two
 * public flags are the only state, and they are read on every rename.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert {
    /// <summary>
    /// Nothing here is static, so each instance carries its own header pair and flags, and two
    /// instances can convert with different settings side by side. Set bOutFlg or bOutFlg2 before
    /// calling CopyTo or AToB, because every nested rename inside a copy reads them. They also stay
    /// set for later calls on the same instance.
    /// </summary>
    internal class CopyValue {

        /// <summary>
        /// Prefix, with a trailing dot, for message-library type names, taken from either the IF or
        /// the Define branch as the constructor picks. Every ConvertFullName rule appends a suffix
        /// to it, so names under the other branch match no rule and pass through unchanged.
        /// </summary>
        private string strMessageHeader = null;
        /// <summary>
        /// Prefix for the SequenceSetupLibrary side, chosen from the same branch as
        /// strMessageHeader. A rename therefore swaps IF for IF or Define for Define and never
        /// crosses branches.
        /// </summary>
        private string strSdkIFHeader = null;

        /// <summary>
        /// When true, ConvertFullName sends the nested types ControlList and CustomSetting under
        /// AppReqExtSetCustomControlNS to the shared Common.CustomSettingNS types, and sends those
        /// shared types back to AppReqExtSetCustomControlNS. It is tested before bOutFlg2, so with
        /// both true the request-side mapping wins for the shared names.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// Response-side twin of bOutFlg: when true it maps ControlList and CustomSetting between
        /// AppResExtGetCustomControlNS and Common.CustomSettingNS. This happens only when bOutFlg
        /// has not already matched the name.
        /// </summary>
        public bool bOutFlg2 = false; // 初期値をfalseに

        /// <summary>
        /// Passing true points both headers at the Define namespaces, and passing false points them
        /// at the IF namespaces. The flags keep their false initial values in either case.
        /// </summary>
        public CopyValue(bool bDefineItems) {
            if (bDefineItems) {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
                // Leaving here keeps the Define prefixes; falling through would overwrite them
                // with the IF prefixes below.
                return;
            }
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Gives the same state as CopyValue(false): IF prefixes and both flags false.
        /// </summary>
        public CopyValue() {
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
		
        /// <summary>
        /// Maps a full type name from one family to the other by swapping a namespace prefix. Rules
        /// are tried in order and the first match returns, with String.Replace applied to every
        /// occurrence of the matched prefix. A name that matches no rule comes back unchanged. Most
        /// pairs are listed in both directions, message to SDK and SDK to message, so one instance
        /// converts either way. s must not be null, since the first IndexOf call would throw.
        /// </summary>
        private string ConvertFullName(string s) {
            // Flag rules compare the whole name rather than a substring, so only these exact
            // nested types are redirected. With IF prefixes and bOutFlg true,
            // DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting
            // becomes
            // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting.
            // Without the flag, the same name would reach the ReqSetCustomControlNS rule further
            // down.
            if (bOutFlg == true) {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") {
                   return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                } else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                } else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                } else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // Same exact-name redirect for the response side. With only bOutFlg2 true, the SDK
            // name ending in Common.CustomSettingNS.ControlList becomes the message name ending in
            // AppResExtGetCustomControlNS.ControlList. With neither flag, it falls to the final
            // Common rule and becomes the message name ending in
            // Common.CustomSettingNS.ControlList.
            if (bOutFlg2 == true) {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList") {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                } else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                } else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                } else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // From here on, each rule tests whether the name contains a prefix and then replaces
            // that prefix. For example, a name beginning
            // DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetAccountMapConfigurationNS
            // comes back beginning
            // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS, and the
            // type part after it is left untouched. The message side's AppReqExt or AppResExt lead
            // becomes the SDK side's Req or Res lead.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // Reverse of the rule above, so for this namespace a name converted twice by the same
            // instance comes back as it started.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS")) {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS" );
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS")) {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            // Get variants of the account map configuration. Set and Get differ in the word after
            // Ext, so neither prefix is contained in the other and their order among these rules
            // does not matter.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS")) {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            // Get device setting pair. The request and response prefixes differ at Req and Res, so
            // a request name cannot match a response rule, and the reverse holds too.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS")) {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            // Set device setting pair, following the same pattern as the get pair above: AppReqExt
            // and AppResExt on the message side against Req and Res on the SDK side.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS")) {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS")) {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }


            // The AccountMapNS prefixes end in NS right after AccountMap, so they are not
            // substrings of the AccountMapConfigurationNS names tested earlier and cannot catch
            // them.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS")) {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }

            // Set account map pair. Its prefixes are likewise not contained in the configuration
            // prefixes, so placing these rules after them has no effect on the result.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS")) {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS")) {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }

            // Reboot pair: request and response names map to ReqRebootNS and ResRebootNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS")) {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS")) {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS")) {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS")) {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }

            // The message namespace AppReqExtSetApplicationNS maps to the SDK namespace
            // ReqApplicationRegistrationNS, so this pair renames the namespace word itself rather
            // than just dropping the AppReqExt lead. Names under AppReqExtSetApplicationDetailsNS
            // are not caught here, because Details follows Application where this prefix expects
            // NS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS")) {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            // Delete application pair, mapped to ReqDeleteApplicationNS and
            // ResDeleteApplicationNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS")) {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS")) {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS")) {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS")) {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS")) {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS")) {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS")) {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            // The whole AppResExtGetCustomControlNS namespace maps to ResGetCustomControlNS.
            // Because the flag checks run first, its ControlList and CustomSetting names reach
            // this rule only when bOutFlg2 is false.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS")) {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // Device info is asymmetric: the message namespace AppResExtGetDeviceInfoNS maps to
            // the SDK namespace DeviceInfoNS, which carries no Res lead.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")) {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            // Get icon pair; the set icon rules follow further down, with the response rules
            // before the request rules.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS")) {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS")) {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS")) {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // With bOutFlg false, the CustomSetting and ControlList names under
            // AppReqExtSetCustomControlNS land here and become ReqSetCustomControlNS names. With
            // bOutFlg true, the exact-name block at the top has already returned them as
            // Common.CustomSettingNS names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS")) {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS")) {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            // Language data: get has both request and response rules, while set and delete have
            // request rules only in this method.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS")) {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS")) {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS")) {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS")) {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS")) {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS")) {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS")) {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS")) {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // For DeviceCommunicationSettingNS, CommonLibrarySettingNS and StatusInfoNS the
            // namespace word is the same in both families, so only the header is swapped.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS")) {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS")) {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS")) {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS")) {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")) {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")) {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }

            // Catch-all for the shared Common namespaces, such as Common.ScreenNS or
            // Common.ControlNS. It must stay below the flag checks, which send
            // Common.CustomSettingNS names elsewhere. A CommonLibrarySettingNS name also contains
            // the header plus Common, and it would get the same result here as from its own rule
            // above.
            if (0 <= s.IndexOf(strMessageHeader + "Common")) {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common")) {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // Names that match nothing are returned as given. These include System types and names
            // under the branch the constructor did not pick.
            return s;
        }

        /// <summary>
        /// Turns the ArrayList of converted elements built by AToB into a strongly typed array.
        /// PropertyInfo.SetValue needs a value assignable to the property, and an object[] will not
        /// fit a property typed, say, Screen[]. The element type comes from the first non-null
        /// element. A null or empty list, a list of only nulls, or an element type not listed in
        /// the switch all give null, which AToB treats as failure.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar) {
            if (ar == null) {
                return null;
            }
            // An empty list skips this block and reaches the null return at the end.
            if (0 < ar.Count) {
                object objTmp = null;
                // Leading null slots are skipped to find a sample element. For [null, a, b] the
                // sample is a at index 1, yet the result still has length 3, with null kept in
                // slot 0.
                for (int i = 0;i < ar.Count; i++) {
                    if (ar[i] != null) {
                        objTmp = ar[i];
                        break;
                    }
                }
                // Every slot is null, so there is no type to build an array of.
                if (objTmp == null) {
                    return null;
                }
                // The switch compares the sample's full runtime type name. Each case allocates an
                // array of ar.Count and casts every slot into it. Null slots stay null, but a
                // later element of a different type than the sample makes the cast throw
                // InvalidCastException.
                switch (objTmp.GetType().FullName) {
                    // Strings arrive here from System arrays, whose elements AToB passes through
                    // as the same references rather than as copies.
                    case "System.String":
                        string[] objString = new string[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objString[i] = (string) ar[i];
                        }
                        return objString;

                    // Most types appear as a pair, one case per family. AToB converts in both
                    // directions, and the elements reaching this switch have already been
                    // converted into the target family.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Selection[] objApp20Common_Selection = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Selection[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Selection) ar[i];
                        }
                        return objApp20Common_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] objSeq20Common_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection) ar[i];
                        }
                        return objSeq20Common_Selection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] objSeq20Common_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control) ar[i];
                        }
                        return objSeq20Common_Control;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Control[] objApp20Common_Control = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Control[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ControlNS.Control) ar[i];
                        }
                        return objApp20Common_Control;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.LinkButtonNS.LinkButton[] objApp20Common_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.LinkButtonNS.LinkButton) ar[i];
                        }
                        return objApp20Common_LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] objSeq20Common_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton) ar[i];
                        }
                        return objSeq20Common_LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] objSeq20Common_CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_CustomSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting) ar[i];
                        }
                        return objSeq20Common_CustomSetting;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.CustomSettingNS.CustomSetting[] objApp20Common_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.CustomSettingNS.CustomSetting) ar[i];
                        }
                        return objApp20Common_CustomSetting;
                    // ApplicationRegistration sits under differently named namespaces in the two
                    // families, ResGetApplicationListNS and AppResExtGetApplicationListNS,
                    // matching the rename rule in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] objSeq20ResGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ResGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration) ar[i];
                        }
                        return objSeq20ResGetApplicationListNS_ApplicationRegistration;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] objApp20AppResExtGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppResExtGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration) ar[i];
                        }
                        return objApp20AppResExtGetApplicationListNS_ApplicationRegistration;

                    // Reached when SDK Common.CustomSettingNS.CustomSetting elements are converted
                    // toward the message family with bOutFlg set, because ConvertFullName then
                    // names them under AppReqExtSetCustomControlNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] objApp20AppReqExtSetCustomControlNS_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetCustomControlNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting) ar[i];
                        }
                        return objApp20AppReqExtSetCustomControlNS_CustomSetting;

                    // Screen arrays from the Common.ScreenNS namespace, with one case per family.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ScreenNS.Screen[] objApp20Common_Screen = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ScreenNS.Screen) ar[i];
                        }
                        return objApp20Common_Screen;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] objSeq20Common_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen) ar[i];
                        }
                        return objSeq20Common_Screen;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.StatusInfoNS.StatusErrorInfo[] objApp20StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.StatusInfoNS.StatusErrorInfo) ar[i];
                        }
                        return objApp20StatusInfoNS_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] objSeq20StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo) ar[i];
                        }
                        return objSeq20StatusInfoNS_StatusErrorInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] objSeq20Common_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[i];
                        }
                        return objSeq20Common_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] objApp20Common_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[i];
                        }
                        return objApp20Common_AuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] objSeq20Common_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[i];
                        }
                        return objSeq20Common_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] objApp20Common_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[i];
                        }
                        return objApp20Common_AuthenticationServerInformation;

                    // Print function information arrays: InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri and Operation each have a case per family.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] objSeq20Common_PrintFunctionInformation_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_PrintFunctionInformation_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[i];
                        }
                        return objSeq20Common_PrintFunctionInformation_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] objApp20Common_PrintFunctionInformation_InterpreterInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_PrintFunctionInformation_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[i];
                        }
                        return objApp20Common_PrintFunctionInformation_InterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] objSeq20Common_PrintFunctionInformation_RawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_PrintFunctionInformation_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[i];
                        }
                        return objSeq20Common_PrintFunctionInformation_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] objApp20Common_PrintFunctionInformation_RawPortInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_PrintFunctionInformation_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[i];
                        }
                        return objApp20Common_PrintFunctionInformation_RawPortInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] objSeq20Common_PrintFunctionInformation_Queue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_PrintFunctionInformation_Queue[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue) ar[i];
                        }
                        return objSeq20Common_PrintFunctionInformation_Queue;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Queue[] objApp20Common_PrintFunctionInformation_Queue = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_PrintFunctionInformation_Queue[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Queue) ar[i];
                        }
                        return objApp20Common_PrintFunctionInformation_Queue;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] objSeq20Common_PrintFunctionInformation_PrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_PrintFunctionInformation_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[i];
                        }
                        return objSeq20Common_PrintFunctionInformation_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] objApp20Common_PrintFunctionInformation_PrinterUri = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_PrintFunctionInformation_PrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[i];
                        }
                        return objApp20Common_PrintFunctionInformation_PrinterUri;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] objSeq20Common_PrintFunctionInformation_Operation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_PrintFunctionInformation_Operation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation) ar[i];
                        }
                        return objSeq20Common_PrintFunctionInformation_Operation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Operation[] objApp20Common_PrintFunctionInformation_Operation = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_PrintFunctionInformation_Operation[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.PrintFunctionInformationNS.Operation) ar[i];
                        }
                        return objApp20Common_PrintFunctionInformation_Operation;


                    // Language data keeps its own Control, Selection and LinkButton types per
                    // request and response namespace, apart from the Common.ControlNS and
                    // Common.LinkButtonNS ones. Each needs its own case because the switch matches
                    // full names.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Control[] objApp20AppReqExtSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Control) ar[i];
                        }
                        return objApp20AppReqExtSetLanguageDataNS_Control;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Selection[] objApp20AppReqExtSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Selection) ar[i];
                        }
                        return objApp20AppReqExtSetLanguageDataNS_Selection;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] objApp20AppReqExtSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton) ar[i];
                        }
                        return objApp20AppReqExtSetLanguageDataNS_LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] objSeq20ReqSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ReqSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control) ar[i];
                        }
                        return objSeq20ReqSetLanguageDataNS_Control;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] objSeq20ReqSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ReqSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection) ar[i];
                        }
                        return objSeq20ReqSetLanguageDataNS_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] objSeq20ReqSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ReqSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton) ar[i];
                        }
                        return objSeq20ReqSetLanguageDataNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Control[] objApp20AppResExtGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppResExtGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Control) ar[i];
                        }
                        return objApp20AppResExtGetLanguageDataNS_Control;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Selection[] objApp20AppResExtGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppResExtGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Selection) ar[i];
                        }
                        return objApp20AppResExtGetLanguageDataNS_Selection;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.LinkButton[] objApp20AppResExtGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppResExtGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.LinkButton) ar[i];
                        }
                        return objApp20AppResExtGetLanguageDataNS_LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] objSeq20ResGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ResGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control) ar[i];
                        }
                        return objSeq20ResGetLanguageDataNS_Control;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] objSeq20ResGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ResGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection) ar[i];
                        }
                        return objSeq20ResGetLanguageDataNS_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] objSeq20ResGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ResGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton) ar[i];
                        }
                        return objSeq20ResGetLanguageDataNS_LinkButton;

                    // Detail setting, document account, special address account, account map and
                    // shortcut element types follow, each listed once per family.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] objSeq20Common_DetailSetting_ControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_DetailSetting_ControlState[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState) ar[i];
                        }
                        return objSeq20Common_DetailSetting_ControlState;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ControlState[] objApp20Common_DetailSetting_ControlState = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_DetailSetting_ControlState[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ControlState) ar[i];
                        }
                        return objApp20Common_DetailSetting_ControlState;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] objSeq20Common_DocumentAccountList_DocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_DocumentAccountList_DocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount) ar[i];
                        }
                        return objSeq20Common_DocumentAccountList_DocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[] objApp20Common_DocumentAccountList_DocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_DocumentAccountList_DocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentAccountListNS.DocumentAccount) ar[i];
                        }
                        return objApp20Common_DocumentAccountList_DocumentAccount;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] objSeq20Common_SpecialAddressAccountList_SpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_SpecialAddressAccountList_SpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount) ar[i];
                        }
                        return objSeq20Common_SpecialAddressAccountList_SpecialAddressAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] objApp20Common_SpecialAddressAccountList_SpecialAddressAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_SpecialAddressAccountList_SpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount) ar[i];
                        }
                        return objApp20Common_SpecialAddressAccountList_SpecialAddressAccount;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] objSeq20Common_AccountMap_ScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_AccountMap_ScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount) ar[i];
                        }
                        return objSeq20Common_AccountMap_ScanDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[] objApp20Common_AccountMap_ScanDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_AccountMap_ScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.ScanDocumentAccount) ar[i];
                        }
                        return objApp20Common_AccountMap_ScanDocumentAccount;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] objSeq20Common_ShortCutList_ShortCut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_ShortCutList_ShortCut[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut) ar[i];
                        }
                        return objSeq20Common_ShortCutList_ShortCut;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ShortCutListNS.ShortCut[] objApp20Common_ShortCutList_ShortCut = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_ShortCutList_ShortCut[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ShortCutListNS.ShortCut) ar[i];
                        }
                        return objApp20Common_ShortCutList_ShortCut;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] objSeq20Common_DetailSetting_ScreenParts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_DetailSetting_ScreenParts[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts) ar[i];
                        }
                        return objSeq20Common_DetailSetting_ScreenParts;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenParts[] objApp20Common_DetailSetting_ScreenParts = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_DetailSetting_ScreenParts[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenParts) ar[i];
                        }
                        return objApp20Common_DetailSetting_ScreenParts;

                    // Screen types nested in the language data namespaces are distinct from the
                    // Common.ScreenNS.Screen types handled earlier, so they get separate cases for
                    // the same full-name reason.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] objSeq20ResGetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ResGetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen) ar[i];
                        }
                        return objSeq20ResGetLanguageDataNS_Screen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Screen[] objApp20AppResExtGetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppResExtGetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS.Screen) ar[i];
                        }
                        return objApp20AppResExtGetLanguageDataNS_Screen;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] objSeq20ReqSetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ReqSetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen) ar[i];
                        }
                        return objSeq20ReqSetLanguageDataNS_Screen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Screen[] objApp20AppReqExtSetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.Screen) ar[i];
                        }
                        return objApp20AppReqExtSetLanguageDataNS_Screen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] objSeq20ReqSetLanguageDataNS_ScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ReqSetLanguageDataNS_ScreenListScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen) ar[i];
                        }
                        return objSeq20ReqSetLanguageDataNS_ScreenListScreen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] objApp20AppReqExtSetLanguageDataNS_ScreenListScreen = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetLanguageDataNS_ScreenListScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen) ar[i];
                        }
                        return objApp20AppReqExtSetLanguageDataNS_ScreenListScreen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] objSeq20ReqSetLanguageDataNS_ScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20ReqSetLanguageDataNS_ScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton) ar[i];
                        }
                        return objSeq20ReqSetLanguageDataNS_ScreenListLinkButton;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] objApp20AppReqExtSetLanguageDataNS_ScreenListLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20AppReqExtSetLanguageDataNS_ScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton) ar[i];
                        }
                        return objApp20AppReqExtSetLanguageDataNS_ScreenListLinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] objSeq20Common_DetailSetting_ScreenPartsControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_DetailSetting_ScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl) ar[i];
                        }
                        return objSeq20Common_DetailSetting_ScreenPartsControl;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenPartsControl[] objApp20Common_DetailSetting_ScreenPartsControl = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_DetailSetting_ScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DetailSettingNS.ScreenPartsControl) ar[i];
                        }
                        return objApp20Common_DetailSetting_ScreenPartsControl;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] objSeq20Common_DocumentSizeList_DocumentSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_DocumentSizeList_DocumentSize[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize) ar[i];
                        }
                        return objSeq20Common_DocumentSizeList_DocumentSize;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentSizeListNS.DocumentSize[] objApp20Common_DocumentSizeList_DocumentSize = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_DocumentSizeList_DocumentSize[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.DocumentSizeListNS.DocumentSize) ar[i];
                        }
                        return objApp20Common_DocumentSizeList_DocumentSize;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] objSeq20Common_SpecialAddressList_SpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_SpecialAddressList_SpecialAddress[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress) ar[i];
                        }
                        return objSeq20Common_SpecialAddressList_SpecialAddress;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressListNS.SpecialAddress[] objApp20Common_SpecialAddressList_SpecialAddress = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_SpecialAddressList_SpecialAddress[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.SpecialAddressListNS.SpecialAddress) ar[i];
                        }
                        return objApp20Common_SpecialAddressList_SpecialAddress;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] objSeq20Common_MediaInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_MediaInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo) ar[i];
                        }
                        return objSeq20Common_MediaInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.MediaInfoNS.MediaInfo[] objApp20Common_MediaInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_MediaInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.MediaInfoNS.MediaInfo) ar[i];
                        }
                        return objApp20Common_MediaInfo;

                    // FaxMap and FaxDocumentAccount sit in the same AccountMapNS as
                    // ScanDocumentAccount above, and each has a case per family.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] objSeq20Common_AccountMap_FaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_AccountMap_FaxMap[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap) ar[i];
                        }
                        return objSeq20Common_AccountMap_FaxMap;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxMap[] objApp20Common_AccountMap_FaxMap = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_AccountMap_FaxMap[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxMap) ar[i];
                        }
                        return objApp20Common_AccountMap_FaxMap;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] objSeq20Common_AccountMap_FaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objSeq20Common_AccountMap_FaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount) ar[i];
                        }
                        return objSeq20Common_AccountMap_FaxDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[] objApp20Common_AccountMap_FaxDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for(int i=0;i<ar.Count ;i++){
                            objApp20Common_AccountMap_FaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.AccountMapNS.FaxDocumentAccount) ar[i];
                        }
                        return objApp20Common_AccountMap_FaxDocumentAccount;

                }
            }
            // Reached both for an empty list and for a non-null sample whose type is not listed.
            // AToB then returns false, and CopyTo leaves the output property as it was.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties looked up by name, and returns
        /// the object at the end. It returns null if a property is missing or any value along the
        /// way is null. Segment 0 names the root and is never looked up; CopyTo checks it
        /// separately on the output side.
        /// </summary>
        private object GetTargetObject(string target, object obj) {
            System.Collections.ArrayList objArray = new System.Collections.ArrayList();
            string[] targetArray = target.Split('.');
            objArray.Add(obj);
            // Each step reads property targetArray[i] from the object reached at step i-1, so for
            // "Root.A.B" it returns obj.A.B. A path with a single segment skips the loop and
            // returns obj itself.
            for (int i=1;i<targetArray.Length;i++) {
                System.Reflection.PropertyInfo pi = objArray[i - 1].GetType().GetProperty(targetArray[i]);
                // A name the type does not have ends the walk with null. This is the same result
                // as a null value, so callers cannot tell the two cases apart.
                if (pi == null) {
                    return null;
                }
                object value = pi.GetValue(objArray[i - 1], null);
                // A null value part way down also ends the walk, so a path into an unset child
                // object reads as null instead of throwing.
                if (value == null) {
                    return null;
                }
                objArray.Add(value);
            }
            return objArray[objArray.Count -1];
        }

        /// <summary>
        /// Creates a counterpart for a value of the named type in the other family. The name goes
        /// through ConvertFullName first, so the flags and header pair decide which type is built.
        /// A null result makes AToB fail for that value.
        /// </summary>
        private object InstanceObject(string typeName) {
            // Strings need no factory. The empty string only gives AToB a String to compare names
            // against, after which AToB takes the source string itself.
            if (typeName == "System.String") {
                return "";
            }
            // NetworkCredential is also built directly. AToB then hands back the source credential
            // object rather than this new one, because its full name begins with System.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            // A message-library name is renamed to the SDK side and built by the unqualified
            // Instance factory. With IF prefixes,
            // DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.Common.ScreenNS.Screen becomes
            // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen through the
            // Common rule.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_0Library")) {
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            // Every other name, including SDK names and System types other than the two above,
            // goes to the explicitly named message-library factory after renaming. For other
            // System types the name passes through unchanged, so whether Create returns an object
            // for them decides whether AToB copies such values.
            DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance();
            return messageFactory.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array into an object[] of its elements so AToB can convert them one by one.
        /// The factory is chosen by the array's own family, the same split that InstanceObject
        /// makes on type names.
        /// </summary>
        private object[] SeparateObject(object obj) {
            if (obj == null) {
                return null;
            }
            // Arrays whose full name starts with System., such as System.String[], are cast
            // straight to object[]. The length test keeps Substring from throwing on names shorter
            // than seven characters.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.") {
                return (object[])obj;
            }
            // Message-library arrays go to the unqualified Instance factory's Separate, and
            // everything else goes to the message-library factory's Separate.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_0Library")) {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Instance();
            return messageFactory.Separate(obj);
        }

        /// <summary>
        /// Writes Value into the property at the end of a dotted path under obj, walking
        /// intermediate properties the way GetTargetObject does and again skipping segment 0. It
        /// returns false, without writing, if a property is missing or an intermediate value is
        /// null.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value) {
                        System.Collections.ArrayList objArray = new System.Collections.ArrayList();
                        objArray.Add(obj);
                        System.Reflection.PropertyInfo pi = null;
                        // For {"Out","A","B"}: step 1 finds property A on obj and, since A is not
                        // the last segment, stores obj.A. Step 2 finds B on obj.A and, since B is
                        // last, sets obj.A.B to Value.
                        for (int i= 1;i<str.Length; i++) {
                            pi = objArray[i - 1].GetType().GetProperty(str[i]);
                            if (pi == null) {
                                return false;
                            }
                            // objArray[objArray.Count - 1] is the same object as objArray[i - 1]
                            // here, since each earlier step added exactly one entry.
                            // PropertyInfo.SetValue throws if Value is not assignable to the
                            // property type, which is why arrays arrive already typed by
                            // ToArrayObject.
                            if ((i + 1) == str.Length) {
                                pi.SetValue(objArray[objArray.Count - 1], Value, null);
                            } else {
                                object childObj = pi.GetValue(objArray[i - 1], null);
                                // An unset intermediate object is not created; the write is
                                // abandoned instead.
                                if (childObj == null) {
                                    return false;
                                }
                                objArray.Add(childObj);
                            }
                        }
                        // A path with only the root segment runs no step and still reports true
                        // without writing anything.
                        return true;
        }

        /// <summary>
        /// Copies values from input into output row by row, using a table whose two columns hold
        /// dotted paths rooted at two different types. bTo picks the direction: true reads input
        /// paths from column 1 and writes output paths from column 0, and false does the reverse.
        /// Rows whose output path does not start with output's type name are skipped.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output) {
                        // Both objects are required up front. table must not be null either, since
                        // table.Length is read directly.
                        if (input == null) {
                            throw new ArgumentNullException("input");
                        }
                        if (output == null) {
                            throw new ArgumentNullException("output");
                        }
                        int inputColumn = 0;
                        int outputColumn = 0;
                        // Only the column indexes change with bTo, so the same table drives
                        // copying in both directions without being rewritten.
                        if (bTo) {
                            inputColumn = 1;
                        } else {
                            outputColumn = 1;
                        }
                        // table.Length counts every cell of the two-dimensional array, so halving
                        // it gives the row count of a two-column table. A 3 by 2 table has Length
                        // 6 and yields rows 0 to 2.
                        for (int i = 0; i < table.Length / 2; i++) {
                            // The input root segment is skipped, not checked against input's type.
                            // A missing or null source value yields null here.
                            object inputTarget = GetTargetObject(table[i, inputColumn], input);
                            object outputTarget = null;
                            // Compares output's short type name (GetType().Name, without
                            // namespace) with the first segment of the output path. For example,
                            // the path "Out.A.B" is used only when output's class is named Out.
                            if (output.GetType().Name == table[i, outputColumn].Split('.')[0]) {
                                // The current output value is fetched and passed by ref, but AToB
                                // replaces it whenever the source value is non-null.
                                outputTarget = GetTargetObject(table[i, outputColumn], output);
                                // AToB returns false for a null source, an empty or unconvertible
                                // array, or a type the factory cannot build. In those cases
                                // nothing is written and the output property keeps its previous
                                // value.
                                if (AToB(inputTarget, ref outputTarget)) {
                                    // The path is split again for SetValue. Its boolean result is
                                    // not checked, so a missing intermediate object on the output
                                    // side just skips the row.
                                    SetValue(output, table[i, outputColumn].Split('.'), outputTarget);
                                }
                            }
                        }
        }//CopyTo

        /// <summary>
        /// Converts objA into a new object of the counterpart type and returns it through objB,
        /// recursing into arrays and properties. Only a null objA leaves objB as it was passed in.
        /// The other false results come after objB has already been set to null by the array or
        /// factory step.
        /// </summary>
        public bool AToB(object objA, ref object objB){
            if (objA != null) {
                // Arrays take this path: each element is converted on its own, and the results are
                // collected into an ArrayList before being turned into a typed array.
                if (objA.GetType().IsArray) {
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();
                    // SeparateObject supplies the elements as object[], using the factory that
                    // matches the array's family.
                    object[] objTmps = SeparateObject(objA);
                    foreach (object objTmp in objTmps) {
                        object tmp = null;
                        // A failed or null element still adds a null slot, so positions line up
                        // with the source. For example, [a, null, b] becomes [a', null, b'] with
                        // length 3, not 2.
                        if (AToB(objTmp, ref tmp)) {
                            ar.Add(tmp);
                        } else {
                            ar.Add(null);
                        }
                    }
                    // The element type of the new array comes from the first non-null converted
                    // element. An array whose elements all failed, or an empty array, ends in null
                    // and false.
                    objB = ToArrayObject(ar);
                    if(objB == null){
                        return false;
                    }
                    return true;
                }else {
                    // The counterpart type is chosen by renaming objA's full type name. The flags
                    // and headers of this instance therefore decide the target type of every
                    // nested value as well as the top one.
                    objB = InstanceObject(objA.GetType().FullName);
                    // The factory could not build the renamed type; objB is now null and the
                    // caller gets false.
                    if (objB == null) {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null) {
                        return false;
                    }
                    // Only short names are compared, since ConvertFullName changes just the
                    // namespace part of a name and leaves the class name as it was.
                    if (objA.GetType().Name == objB.GetType().Name) {
                        // Values of System types, strings included, are not rebuilt. objB becomes
                        // objA itself, so the output shares the source instance and the object
                        // made by InstanceObject is dropped.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.") {
                            objB = objA;
                            return true;
                        }
                        // For other types, each public property of objA is looked up on objB by
                        // name, and properties objB lacks are skipped. The two property types may
                        // differ, since each value is converted recursively into the target
                        // family.
                        foreach(System.Reflection.PropertyInfo pi in objA.GetType().GetProperties()) {
                            System.Reflection.PropertyInfo t1 = objB.GetType().GetProperty(pi.Name);
                            if (t1 != null) {
                                // The counterpart's current value is read first and passed by ref.
                                // If the recursive call fails, it is not written back, so objB
                                // keeps whatever the factory put there.
                                object tmpValB = t1.GetValue(objB, null);
                                // Nested objects and arrays are handled the same way as the top
                                // level. A null property value on objA returns false and leaves
                                // objB's property as the factory created it.
                                if (AToB(pi.GetValue(objA, null), ref tmpValB)) {
                                    t1.SetValue(objB, tmpValB, null);
                                }
                            }
                        }
                    }
                    // Also reached when the short names differ. In that case objB is the new
                    // object from InstanceObject with nothing copied into it, and the result is
                    // still true.
                    return true;
                }
            }
            // A null objA ends here with objB untouched, which CopyTo reads as nothing to copy.
            return false;
        }//AToB

    }//CopyValue
}//end of namespace
