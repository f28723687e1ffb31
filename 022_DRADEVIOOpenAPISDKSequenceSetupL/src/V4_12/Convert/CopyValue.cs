/*
 * Copies values between object graphs of two parallel type families, the message-side types of
 * MessageSetup4_12Library and the SDK-side types of SequenceSetupLibrary, using reflection and
 * full-type-name rewriting. CopyTo walks a two-column table of dotted property paths, reads each
 * source value with GetTargetObject, converts it with AToB and writes it with SetValue. AToB
 * creates the counterpart of each value through InstanceObject, which renames the type with
 * ConvertFullName, then fills same-named properties recursively; arrays go through SeparateObject
 * and are rebuilt by ToArrayObject. The two namespace prefixes and the public flags bOutFlg and
 * bOutFlg2 are read by every name conversion, so set them before copying.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using MsgIF = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Holds no per-copy state besides the two namespace prefixes and two flags, so one instance
    /// can run several CopyTo calls in a row; changing bOutFlg or bOutFlg2 between calls changes
    /// how later CustomSetting type names are mapped. The name rules are symmetric: the same rule
    /// set turns a message-side name into its SDK-side name and back, so a single path table serves
    /// both copy directions.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Prefix of message-side full type names, ending in a dot. ConvertFullName only recognises
        /// a name when this exact prefix is followed directly by a known namespace segment, so with
        /// the Define prefix a name under the IF namespace passes through unchanged.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Prefix of SDK-side full type names, paired with strMessageHeader: every rule in
        /// ConvertFullName swaps one prefix-plus-segment for the other, so both prefixes must point
        /// at the same kind of namespace, both Define or both IF, for a round trip to land on the
        /// starting type.
        /// </summary>
        string strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName first maps the ControlList and CustomSetting types of the
        /// AppReqExtSetCustomControlNS namespace to and from Common.CustomSettingNS. It is read on
        /// every call, so it must be set before a copy starts and stays in force on this instance
        /// until changed.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same as bOutFlg but for the AppResExtGetCustomControlNS namespace. If both flags are
        /// true, the bOutFlg rules are tested first, so an SDK-side Common.CustomSettingNS name
        /// maps back to the AppReqExtSetCustomControlNS type and the bOutFlg2 reverse rules are
        /// never reached for that name.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">通常はTrue</param>
        public CopyValue(bool bDefineItems)
        {
            // True selects the Define namespaces and false the IF namespaces; this constructor
            // leaves bOutFlg and bOutFlg2 at the C# default of false, the same values the
            // parameterless constructor sets explicitly.
            if (bDefineItems)
            {
                // With these prefixes, names under the IF namespaces no longer match any rule, so
                // ConvertFullName returns them unchanged; for example an IF-side
                // AppReqExtGetIconNS type name keeps its message-library namespace.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Same prefixes as the parameterless constructor, so CopyValue(false) and
                // CopyValue() end up with identical state.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Both flags off means only the generic namespace rules in ConvertFullName apply, and
            // a Common.CustomSettingNS name maps straight across to the other library's Common
            // namespace.
            bOutFlg = false;
            bOutFlg2 = false;
            // The IF prefixes match the namespaces spelled out in every case label of
            // ToArrayObject.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// フルパスのクラス名を加工します
        /// </summary>
        /// <param name="s">クラス名</param>
        /// <returns>加工後のクラス名</returns>
        string ConvertFullName(string s)
        {
            // CustomSettingは通常Common下のCustomSettingクラスを参照するがMessage側でどちらに加工するか分からない
            // ためこのライブラリ固有の処理をここに記述しておきフィールドbOutFlg,bOutFlg2で分岐する。
            if (this.bOutFlg)
            {
                // AppReqExtSetCustomControlNS.ControlList→Common.CustomSettingNS.ControlList
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // An exact-match rule: only the full name of this one type is rewritten, not
                    // array names or longer names that merely contain it. These checks run before
                    // the generic rules, which matters because without them the SDK-side
                    // Common.CustomSettingNS names handled below would be caught by the generic
                    // Common rule and mapped to the message library's Common namespace instead of
                    // to AppReqExtSetCustomControlNS.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                // AppReqExtSetCustomControlNS.CustomSetting→Common.CustomSettingNS.CustomSetting
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // Without bOutFlg the same name would instead fall to the generic
                    // AppReqExtSetCustomControlNS rule and become
                    // ReqSetCustomControlNS.CustomSetting on the SDK side, so the flag decides
                    // which SDK type gets instantiated.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Common.CustomSettingNS.ControlList→AppReqExtSetCustomControlNS.ControlList
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Reverse direction of the first rule, so a value converted to
                    // Common.CustomSettingNS.ControlList converts back to the same message type
                    // while the flag is still set; clearing the flag between the two copies sends
                    // the name to the message library's Common namespace instead.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                // Common.CustomSettingNS.CustomSetting→AppReqExtSetCustomControlNS.CustomSetting
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // The comparison uses ==, so a name such as this type followed by [] does not
                    // match and continues to the generic rules; AToB never asks for array type
                    // names, because it splits arrays and converts their elements one by one.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // Not an else branch: when bOutFlg is true but none of its four names matched, these
            // rules still run, so both flags can be on at once and each handles its own message
            // namespace.
            if (this.bOutFlg2)
            {
                // AppResExtGetCustomControlNS.ControlList→Common.CustomSettingNS.ControlList
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // Maps the response-side ControlList of AppResExtGetCustomControlNS onto the
                    // shared SDK Common type, the same SDK target the bOutFlg rules use for the
                    // request side.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                // AppResExtGetCustomControlNS.CustomSetting→Common.CustomSettingNS.CustomSetting
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    // Without bOutFlg2 this name would be caught by the generic
                    // AppResExtGetCustomControlNS rule further down and become
                    // ResGetCustomControlNS.CustomSetting.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Common.CustomSettingNS.ControlList→AppResExtGetCustomControlNS.ControlList
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Example: with only bOutFlg2 set, the SDK name ending in
                    // IF.Common.CustomSettingNS.ControlList becomes the message name ending in
                    // IF.AppResExtGetCustomControlNS.ControlList.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                // Common.CustomSettingNS.CustomSetting→AppResExtGetCustomControlNS.CustomSetting
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // If neither this nor any earlier exact rule matched, the name falls through
                    // to the substring rules below, where an SDK Common.CustomSettingNS name ends
                    // at the generic Common rule.
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }


            // From here each rule tests with IndexOf whether prefix-plus-segment appears in the
            // name and, on the first hit, returns the name with every occurrence swapped by
            // Replace, keeping whatever follows the segment such as nested type names or array
            // brackets. Because the two prefixes differ, a message-side test cannot match a name
            // that holds only the SDK prefix, and the reverse. Only the first matching rule is
            // applied, so the order decides the result only where one segment starts with another.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // Example: the message name ending in IF.AppReqExtSetAccountMapConfigurationNS.X
                // becomes the SDK name ending in IF.ReqSetAccountMapConfigurationNS.X; the message
                // side carries App and Ext around the Req or Res part and the SDK side drops them.
                return (s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // Exact inverse of the rule above, so a request object can go from message to SDK
                // and back and land on the same type it started from.
                return (s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // Response counterpart of the configuration rules, following the same App and Ext
                // removal as the request pair.
                return (s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                // The Get variants of the configuration operation follow the same shape as the Set
                // ones: request and response each have a message rule and an SDK rule, four rules
                // for the operation.
                return (s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // Device setting names map by the same removal of App and Ext; the test succeeds
                // only when the segment sits directly after the prefix, because the prefix is part
                // of the searched text.
                return (s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // Checked after the AccountMapConfiguration rules, but their relative order has no
                // effect: AccountMapNS and AccountMapConfigurationNS differ right after
                // AccountMap, so neither segment contains the other.
                return (s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                // Restriction list rules: four per operation for Get and Set, in the same
                // message-then-SDK order as the rules above.
                return (s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                // Reboot names follow the plain pattern; for example the SDK name ending in
                // IF.ReqRebootNS.X becomes the message name ending in IF.AppReqExtRebootNS.X
                // through the rule just below.
                return (s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // One of the pairs whose SDK segment is not the message segment minus App and Ext:
                // the message SetApplication namespace maps to the SDK ApplicationRegistration
                // namespace, for request and response alike.
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // DeleteApplication maps with the plain App and Ext removal, unlike SetApplication
                // above, so the two namings must not be mixed up when rules are added.
                return (s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // The SDK counterpart is ResGetApplicationListNS, whose ApplicationRegistration
                // element type also has a case in ToArrayObject, so application list arrays can
                // cross in either direction.
                return (s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                // Custom application setting Get pair; the Set request rule for this namespace
                // appears further down, after the browser certificate rules, and their order has
                // no effect because the segments differ at Get versus Set.
                return (s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // The GetCustomControl response rule sits after the bOutFlg2 exact matches, so
                // with that flag on its ControlList and CustomSetting types never reach this line;
                // other types of the same namespace still do.
                return (s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // Another irregular pair: the message response namespace for device info maps to
                // the SDK DeviceInfoNS, with no Res prefix on the SDK side.
                return (s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                // Because the test is prefix plus DeviceInfoNS, it matches only a segment that
                // begins with DeviceInfoNS directly after the SDK prefix.
                return (s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                // Browser certificate rules: list segments end in ListNS and single-certificate
                // segments end in CertificateNS right after Set or Delete, so a list name never
                // satisfies a single-certificate test.
                return (s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                // BrowserApplicationCertificate segments have Application between Browser and
                // Certificate, so they do not match the plain BrowserCertificate tests above even
                // though those run first.
                return (s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // Reached for the request-side CustomControl namespace whenever bOutFlg did not
                // already claim the name, mapping it to ReqSetCustomControlNS.
                return (s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                // The icon Set rules list the response before the request, the reverse of most
                // pairs; since each segment is distinct, the order has no effect.
                return (s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                // Language data rules; the nested Control, Selection, LinkButton and Screen types
                // of these namespaces are what the language-data cases in ToArrayObject receive
                // after conversion.
                return (s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                // Connection execution pair: request and response both map by App and Ext removal.
                return (s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
            {
                // Notification types from the device use a DevRptExt segment on the message side
                // and an Rpt segment on the SDK side.
                return (s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
            {
                return (s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // Rules that keep the segment: DeviceCommunicationSettingNS,
                // CommonLibrarySettingNS, StatusInfoNS and Common only swap the library prefix.
                return (s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return (s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                // StatusInfoNS keeps its name on both sides, and its StatusErrorInfo element type
                // is listed in ToArrayObject for both libraries.
                return (s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return (s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // The broad Common rule: any name under the Common namespace, including nested
                // namespaces such as ControlNS, switches library here. Example: the message name
                // ending in IF.Common.ControlNS.Selection becomes the SDK name ending in
                // IF.Common.ControlNS.Selection, which ToArrayObject lists for SDK Selection
                // arrays.
                return (s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return (s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                // Listed after Common but unaffected by it, because the Common test needs Common
                // directly after the prefix and this segment starts with AppReqExt.
                return (s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS"));
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                // Last rule before the fall-through; a new namespace pair must be placed above the
                // return below to take effect.
                return (s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS"));
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS"));
            }

            // A name matched by no rule, such as System.String or a name built on the other header
            // kind, comes back unchanged, and InstanceObject then asks a factory for that same
            // name.
            return (s);
        }

        /// <summary>
        /// ArrayListをArrayに変換する
        /// </summary>
        /// <param name="ar">変換したいArrayListを指定します。</param>
        /// <returns>変換結果</returns>
        object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB treats as a failed conversion.
            if (ar == null)
            {
                return (null);
            }
            // The element type of the result is decided by the first non-null element's runtime
            // type name, not by a parameter, and only names listed in the switch are supported; an
            // empty list, a list of nulls or an unlisted type yields null. Example: a list holding
            // null and two message-side Selection objects gives a three-slot MsgIF Selection array
            // built from the same three entries in order.
            if (0 < ar.Count)
            {
                // obj only serves to read the element type; the array itself is filled from ar.
                object obj = null;
                // Scans for the first non-null entry; AToB stores null for each element it could
                // not convert, so leading nulls are expected and skipped.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // Every slot was null, so there is no type to build the array from; AToB then
                // returns false and CopyTo leaves the destination as it was.
                if (obj == null)
                {
                    return (null);
                }
                // Matches the exact full name, so a subclass or a same-named type from another
                // namespace falls to the final null return. Each case allocates an array of the
                // full list length and casts every entry in place, so positions match the source
                // array.
                switch (obj.GetType().FullName)
                {
                    // Strings arrive here because AToB returns the source string itself for System
                    // types; a null slot stays null in the string array.
                    case "System.String":
                        {
                            string[] wk = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                // Direct cast: a non-string element in a list whose first non-null
                                // entry is a string throws InvalidCastException, and the same
                                // holds for every case below.
                                wk[i] = (string)ar[i];
                            }
                            return (wk);
                        }
                    // Message-side and SDK-side versions of each type appear as separate cases
                    // because the result can be on either side: converting an SDK array yields
                    // message elements and converting a message array yields SDK elements.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Selection":
                        {
                            MsgIF.Common.ControlNS.Selection[] wk = new MsgIF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ControlNS.Selection)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            SdkIF.Common.ControlNS.Selection[] wk = new SdkIF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ControlNS.Selection)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            SdkIF.Common.ControlNS.Control[] wk = new SdkIF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ControlNS.Control)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control":
                        {
                            MsgIF.Common.ControlNS.Control[] wk = new MsgIF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ControlNS.Control)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MsgIF.Common.LinkButtonNS.LinkButton[] wk = new MsgIF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SdkIF.Common.LinkButtonNS.LinkButton[] wk = new SdkIF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return (wk);
                        }
                    // Reached for SDK CustomSetting elements, which with bOutFlg or bOutFlg2 set
                    // are also what message CustomSetting elements of the CustomControl namespaces
                    // convert into.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            SdkIF.Common.CustomSettingNS.CustomSetting[] wk = new SdkIF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            MsgIF.Common.CustomSettingNS.CustomSetting[] wk = new MsgIF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return (wk);
                        }
                    // Pairs with the ResGetApplicationListNS and AppResExtGetApplicationListNS
                    // naming rules, so application list elements can cross in either direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            SdkIF.ResGetApplicationListNS.ApplicationRegistration[] wk = new SdkIF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            MsgIF.AppResExtGetApplicationListNS.ApplicationRegistration[] wk = new MsgIF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return (wk);
                        }
                    // This message-side CustomSetting case is what the bOutFlg reverse rule
                    // produces from SDK Common.CustomSettingNS.CustomSetting elements; it is the
                    // only case here named after a CustomControl namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            MsgIF.AppReqExtSetCustomControlNS.CustomSetting[] wk = new MsgIF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenNS.Screen":
                        {
                            MsgIF.Common.ScreenNS.Screen[] wk = new MsgIF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ScreenNS.Screen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            SdkIF.Common.ScreenNS.Screen[] wk = new SdkIF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ScreenNS.Screen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MsgIF.StatusInfoNS.StatusErrorInfo[] wk = new MsgIF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SdkIF.StatusInfoNS.StatusErrorInfo[] wk = new SdkIF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SdkIF.Common.AuthenticationDeviceNS.AuthenticationDevice[] wk = new SdkIF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MsgIF.Common.AuthenticationDeviceNS.AuthenticationDevice[] wk = new MsgIF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SdkIF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] wk = new SdkIF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MsgIF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] wk = new MsgIF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SdkIF.Common.PrintFunctionInformationNS.InterpreterInfo[] wk = new SdkIF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MsgIF.Common.PrintFunctionInformationNS.InterpreterInfo[] wk = new MsgIF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SdkIF.Common.PrintFunctionInformationNS.RawPortInfo[] wk = new SdkIF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MsgIF.Common.PrintFunctionInformationNS.RawPortInfo[] wk = new MsgIF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SdkIF.Common.PrintFunctionInformationNS.Queue[] wk = new SdkIF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MsgIF.Common.PrintFunctionInformationNS.Queue[] wk = new MsgIF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SdkIF.Common.PrintFunctionInformationNS.PrinterUri[] wk = new SdkIF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MsgIF.Common.PrintFunctionInformationNS.PrinterUri[] wk = new MsgIF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SdkIF.Common.PrintFunctionInformationNS.Operation[] wk = new SdkIF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MsgIF.Common.PrintFunctionInformationNS.Operation[] wk = new MsgIF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return (wk);
                        }

                    // The language-data types come in four groups, the message request and
                    // response namespaces and their SDK counterparts, because ConvertFullName maps
                    // each namespace on its own; Control, Selection, LinkButton and Screen appear
                    // in each group, and the two request-side groups also list ScreenListScreen
                    // and ScreenListLinkButton.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            MsgIF.AppReqExtSetLanguageDataNS.Control[] wk = new MsgIF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            MsgIF.AppReqExtSetLanguageDataNS.Selection[] wk = new MsgIF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            MsgIF.AppReqExtSetLanguageDataNS.LinkButton[] wk = new MsgIF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            SdkIF.ReqSetLanguageDataNS.Control[] wk = new SdkIF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            SdkIF.ReqSetLanguageDataNS.Selection[] wk = new SdkIF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            SdkIF.ReqSetLanguageDataNS.LinkButton[] wk = new SdkIF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            MsgIF.AppResExtGetLanguageDataNS.Control[] wk = new MsgIF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            MsgIF.AppResExtGetLanguageDataNS.Selection[] wk = new MsgIF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            MsgIF.AppResExtGetLanguageDataNS.LinkButton[] wk = new MsgIF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            SdkIF.ResGetLanguageDataNS.Control[] wk = new SdkIF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            SdkIF.ResGetLanguageDataNS.Selection[] wk = new SdkIF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            SdkIF.ResGetLanguageDataNS.LinkButton[] wk = new SdkIF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            SdkIF.Common.DetailSettingNS.ControlState[] wk = new SdkIF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            MsgIF.Common.DetailSettingNS.ControlState[] wk = new MsgIF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SdkIF.Common.DocumentAccountListNS.DocumentAccount[] wk = new SdkIF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MsgIF.Common.DocumentAccountListNS.DocumentAccount[] wk = new MsgIF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SdkIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] wk = new SdkIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MsgIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] wk = new MsgIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SdkIF.Common.AccountMapNS.ScanDocumentAccount[] wk = new SdkIF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MsgIF.Common.AccountMapNS.ScanDocumentAccount[] wk = new MsgIF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SdkIF.Common.ShortCutListNS.ShortCut[] wk = new SdkIF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MsgIF.Common.ShortCutListNS.ShortCut[] wk = new MsgIF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            SdkIF.Common.DetailSettingNS.ScreenParts[] wk = new SdkIF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            MsgIF.Common.DetailSettingNS.ScreenParts[] wk = new MsgIF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        {
                            SdkIF.ResGetLanguageDataNS.Screen[] wk = new SdkIF.ResGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ResGetLanguageDataNS.Screen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS.Screen":
                        {
                            MsgIF.AppResExtGetLanguageDataNS.Screen[] wk = new MsgIF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppResExtGetLanguageDataNS.Screen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        {
                            SdkIF.ReqSetLanguageDataNS.Screen[] wk = new SdkIF.ReqSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ReqSetLanguageDataNS.Screen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        {
                            MsgIF.AppReqExtSetLanguageDataNS.Screen[] wk = new MsgIF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        {
                            SdkIF.ReqSetLanguageDataNS.ScreenListScreen[] wk = new SdkIF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        {
                            MsgIF.AppReqExtSetLanguageDataNS.ScreenListScreen[] wk = new MsgIF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        {
                            SdkIF.ReqSetLanguageDataNS.ScreenListLinkButton[] wk = new SdkIF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        {
                            MsgIF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] wk = new MsgIF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            SdkIF.Common.DetailSettingNS.ScreenPartsControl[] wk = new SdkIF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            MsgIF.Common.DetailSettingNS.ScreenPartsControl[] wk = new MsgIF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            SdkIF.Common.DocumentSizeListNS.DocumentSize[] wk = new SdkIF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            MsgIF.Common.DocumentSizeListNS.DocumentSize[] wk = new MsgIF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            SdkIF.Common.SpecialAddressListNS.SpecialAddress[] wk = new SdkIF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            MsgIF.Common.SpecialAddressListNS.SpecialAddress[] wk = new MsgIF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SdkIF.Common.MediaInfoNS.MediaInfo[] wk = new SdkIF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MsgIF.Common.MediaInfoNS.MediaInfo[] wk = new MsgIF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            SdkIF.Common.InputDeviceInformationNS.InputDevice[] wk = new SdkIF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            MsgIF.Common.InputDeviceInformationNS.InputDevice[] wk = new MsgIF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SdkIF.Common.AccountMapNS.FaxMap[] wk = new SdkIF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MsgIF.Common.AccountMapNS.FaxMap[] wk = new MsgIF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SdkIF.Common.AccountMapNS.FaxDocumentAccount[] wk = new SdkIF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MsgIF.Common.AccountMapNS.FaxDocumentAccount[] wk = new MsgIF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        {
                            SdkIF.Common.RemainingContentAreaNS.Group[] wk = new SdkIF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.RemainingContentAreaNS.Group)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RemainingContentAreaNS.Group":
                        {
                            MsgIF.Common.RemainingContentAreaNS.Group[] wk = new MsgIF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.RemainingContentAreaNS.Group)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            SdkIF.Common.MFPConfigurationInformationNS.VersionInformation[] wk = new SdkIF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            MsgIF.Common.MFPConfigurationInformationNS.VersionInformation[] wk = new MsgIF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            SdkIF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] wk = new SdkIF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            MsgIF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] wk = new MsgIF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            SdkIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] wk = new SdkIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            MsgIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] wk = new MsgIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return (wk);
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            SdkIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] wk = new SdkIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            MsgIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] wk = new MsgIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            SdkIF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] wk = new SdkIF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            MsgIF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] wk = new MsgIF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            SdkIF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] wk = new SdkIF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            MsgIF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] wk = new MsgIF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return (wk);
                        }
                    // For the SingleSignOnSetting pair the message case comes first, unlike most
                    // pairs; case order has no effect since each label is a distinct string.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            MsgIF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] wk = new MsgIF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            SdkIF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] wk = new SdkIF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        {
                            SdkIF.Common.ScanFunctionInformationNS.PageSeparation[] wk = new SdkIF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (SdkIF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                            }
                            return (wk);
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        {
                            MsgIF.Common.ScanFunctionInformationNS.PageSeparation[] wk = new MsgIF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                wk[i] = (MsgIF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                            }
                            return (wk);
                        }
                }
            }
            // Reached for an empty list and for any element type without a case; both give the
            // same null result.
            return (null);
        }

        /// <summary>
        /// Resolves a dotted path such as TypeName.Prop1.Prop2 against obj: the first segment is
        /// never read here and only names the root, and each later segment is a public property
        /// read by reflection. Example: for path R.Setting.Name it returns obj.Setting.Name; for a
        /// path with a single segment it returns obj itself.
        /// </summary>
        object GetTargetObject(string target, object obj)
        {
            // Holds the chain of objects visited; entry ii-1 is the object whose property named by
            // segment ii is read next.
            ArrayList arrayList = new ArrayList();
            // A null target throws NullReferenceException on this Split before any lookup.
            string[] sp = target.Split('.');
            arrayList.Add(obj);
            // Starts at segment 1 because segment 0 names the root, which is already entry 0.
            for (int ii = 1; ii < sp.Length; ii++)
            {
                // GetType is taken on each intermediate value, so a property declared with a base
                // type is looked up on the runtime type of the value it holds.
                PropertyInfo pinfo = arrayList[ii - 1].GetType().GetProperty(sp[ii]);
                if (pinfo == null)
                {
                    // An unknown segment yields null, the same result as a null value, and both
                    // mean nothing is copied for that row: CopyTo hands the null to AToB, which
                    // returns false.
                    return (null);
                }
                // A null value at any step ends the walk with null rather than throwing; a null
                // leaf is returned the same way.
                object val = pinfo.GetValue(arrayList[ii - 1], null);
                if (val == null)
                {
                    return (null);
                }
                arrayList.Add(val);
            }
            // The last entry is the value at the full path, which may be an array, a System value
            // or a library object.
            return (arrayList[arrayList.Count - 1]);
        }

        /// <summary>
        /// 空のオブジェクトを作成する
        /// </summary>
        object InstanceObject(string typeName)
        {
            // Strings need no factory: an empty string stands in as the new instance, and AToB
            // later replaces it with the source string itself.
            if (typeName == "System.String")
            {
                return ("");
            }
            // NetworkCredential is built directly with its parameterless constructor; its full
            // name starts with System., so AToB then keeps the source reference instead of copying
            // properties.
            if (typeName == "System.Net.NetworkCredential")
            {
                return (new NetworkCredential());
            }
            // Message-side names are converted to their SDK counterpart and created by the
            // unqualified Instance factory; all other names, SDK-side ones included, are converted
            // and passed to the message library's factory. The type requested is therefore on the
            // opposite side of the source whenever ConvertFullName has a rule for its namespace.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_12Library"))
            {
                // A new factory is created per call; what Create returns for a name it does not
                // know is up to that factory, and a null result makes AToB report failure.
                Instance factory = new Instance();
                return (factory.Create(ConvertFullName(typeName)));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Instance();
                return (messageFactory.Create(ConvertFullName(typeName)));
            }
        }

        /// <summary>
        /// Turns an array value into an object array of its elements so AToB can convert them one
        /// at a time.
        /// </summary>
        object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return (null);
            }
            // Arrays of System element types, such as string[] whose full name is System.String[],
            // are cast directly; the length test guards Substring against names of seven
            // characters or fewer. Array covariance lets this cast succeed for arrays of reference
            // types, while an array of a value type such as int[] cannot be cast to object[] and
            // throws InvalidCastException.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return ((object[])obj);
            }
            // Arrays of library types are split by the factory of the library named in the array's
            // type, with the same choice between the unqualified Instance and the message
            // library's Instance as in InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_12Library"))
            {
                Instance factory = new Instance();
                return (factory.Separate(obj));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Instance();
                return (messageFactory.Separate(obj));
            }
        }

        /// <summary>
        /// Writes Value at the dotted path in str, whose first entry names the root and is skipped
        /// as in GetTargetObject. It returns false when a segment is not a property and true after
        /// the final assignment; a path of one segment sets nothing and still returns true.
        /// Example: for R, Setting, Name it reads obj.Setting and assigns its Name property.
        /// </summary>
        bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add(obj);
            PropertyInfo pSet = null;

            // A null intermediate object on the path returns false, and nothing is set.
            for (int ii = 1; ii < str.Length; ii++)
            {
                // The property is looked up on the runtime type of the previous object, matching
                // how GetTargetObject walked the same path.
                pSet = arrayList[ii - 1].GetType().GetProperty(str[ii]);
                if (pSet == null)
                {
                    return (false);
                }
                // On the final segment the value is assigned instead of read, so the property's
                // current contents are not checked.
                if (ii + 1 == str.Length)
                {
                    // Since one object is added per step, the last list entry is the object
                    // reached by the previous segment, the owner of the final property;
                    // PropertyInfo.SetValue throws if Value does not fit the property type or the
                    // property has no setter.
                    pSet.SetValue(arrayList[arrayList.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, never created, so the destination must
                    // already hold an object at every level above the final property.
                    object val = pSet.GetValue(arrayList[ii - 1], null);
                    if (val == null)
                    {
                        return false;
                    }
                    arrayList.Add(val);
                }
            }
            return (true);
        }

        /// <summary>
        /// Copies every row of table, an n by 2 array of dotted paths, from input to output: bTo
        /// true reads paths from column 1 and writes column 0, false reads column 0 and writes
        /// column 1. Rows run in table order, and a row that fails to resolve or convert is skipped
        /// without stopping the rest.
        /// </summary>
        public void CopyTo(bool bTo, String[,] table, Object input, object output)
        {
            // Both roots must exist before any row runs; a null here throws ArgumentNullException
            // naming the parameter.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // x is the source column and y the destination column.
            int x = 0;
            int y = 0;
            // Example: a row holding Out.Name and In.Name with bTo true reads input.Name through
            // the In.Name path and, when output's type is named Out, writes output.Name.
            if (bTo)
            {
                x = 1;
            }
            else
            {
                y = 1;
            }
            // table.Length counts all cells, so dividing by 2 gives the row count; a 5 by 2 table
            // has Length 10 and runs rows 0 through 4.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path's first segment is not compared with input's type, so any input
                // carrying the named properties is accepted; a null result makes AToB return
                // false.
                Object A = GetTargetObject(table[i, x], input);
                Object B = null;
                // Only rows whose destination path begins with output's short type name are
                // applied, which lets one table hold rows for several output types; output of a
                // type named ResX only takes rows whose destination starts with ResX.
                if (output.GetType().Name == table[i, y].Split('.')[0])
                {
                    // The current destination value is read and passed by ref, but AToB replaces
                    // it with a new object whenever the source is non-null, so existing contents
                    // at that path are overwritten rather than merged.
                    B = GetTargetObject(table[i, y], output);
                    if (AToB(A, ref B))
                    {
                        // The path is split again here; SetValue's bool result is ignored, so a
                        // destination whose parent object is null is left as it was without any
                        // signal.
                        SetValue(output, table[i, y].Split('.'), B);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a fresh counterpart stored in objB and returns true when objB holds a
        /// usable result. A null objA returns false and leaves objB untouched, so callers keep the
        /// old value; for any non-null objA the incoming objB is overwritten and never used as a
        /// template.
        /// </summary>
        public bool AToB(Object objA, ref Object objB)
        {
            if (objA != null)
            {
                // The array check comes first, so an array of System values such as string[] takes
                // this path rather than the System shortcut below.
                if (objA.GetType().IsArray)
                {
                    // ar collects converted elements in source order so index i of the result
                    // matches index i of objA.
                    ArrayList ar = new ArrayList();
                    // Each element is converted by a recursive call, so arrays nested inside
                    // elements go through the same rules.
                    Object[] o = SeparateObject(objA);
                    foreach (object obj in o)
                    {
                        Object b = null;
                        // A fresh null is passed per element, so a failed element never inherits
                        // the previous element's result.
                        if (AToB(obj, ref b))
                        {
                            ar.Add(b);
                        }
                        else
                        {
                            // Failed or null elements are stored as null to keep positions; if
                            // every element fails, ToArrayObject finds no type and the whole array
                            // conversion fails.
                            ar.Add(null);
                        }
                    }
                    // The array's element type comes from the first converted element; a message
                    // string array of length 2 yields a string array of length 2 holding the same
                    // strings.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return (false);
                    }
                    return (true);
                }
                else
                {
                    // Asks for the counterpart type by full name, so a message type becomes its
                    // SDK type and the reverse through ConvertFullName; a name without a rule
                    // keeps its name.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return (false);
                    }
                    if ((objA.GetType() == null) || (objB.GetType() == null))
                    {
                        return (false);
                    }

                    // Only short names are compared, so a message Selection and an SDK Selection
                    // qualify although their namespaces differ; when the short names differ, the
                    // new empty instance is returned with true and no properties are copied.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System types are not copied member by member: the source reference
                        // itself becomes the result, so strings and NetworkCredential objects are
                        // shared between source and destination rather than duplicated.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return (true);
                        }
                        // Each public property of the source is matched by name on the destination
                        // type; properties absent on the destination are skipped, and
                        // destination-only properties keep whatever the new instance was created
                        // with.
                        foreach (PropertyInfo pinfo in objA.GetType().GetProperties())
                        {
                            PropertyInfo pinfo2 = objB.GetType().GetProperty(pinfo.Name);
                            if (pinfo2 != null)
                            {
                                // The current destination property value is passed in only to fill
                                // the ref parameter; the recursive call replaces it whenever the
                                // source property is non-null.
                                Object objC = pinfo2.GetValue(objB, null);
                                // Recursion is depth-first with no depth limit, so the source
                                // graph must be free of cycles; a reference back to an ancestor
                                // would be followed again without end.
                                if (AToB(pinfo.GetValue(objA, null), ref objC))
                                {
                                    // Written only on success, so a null source property leaves
                                    // the destination property at the new instance's initial value
                                    // instead of forcing null.
                                    pinfo2.SetValue(objB, objC, null);
                                }
                            }
                        }
                    }
                    // True is returned even when no property matched, as long as an instance was
                    // created.
                    return (true);
                }
            }
            // Reached only when objA is null.
            return false;
        }
    }
}
