/*
 * Copies property values between two parallel object models, one under a message-library namespace
 * and one under an SDK namespace, using reflection. CopyTo works from a two-column table of dotted
 * paths: GetTargetObject reads each source path, AToB builds the counterpart value recursively,
 * and SetValue writes it along the destination path. AToB gets a fresh counterpart from
 * InstanceObject, whose type name comes from ConvertFullName. It splits arrays with SeparateObject
 * and re-types the results with ToArrayObject. The only shared state is the two namespace prefixes
 * chosen by the constructor and the two public flags, so the flags must be set before CopyTo or
 * AToB runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Copy用の値を格納するクラス。
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="bDefineItems"></param>
        public CopyValue(bool bDefineItems)
        {
            // A true argument selects the Define namespaces for both prefixes and false selects
            // the IF namespaces. Every name that ConvertFullName later rewrites must begin with
            // one of the chosen pair, and names under the other pair pass through unchanged. This
            // constructor does not assign the flags, so they keep the bool default of false until
            // the caller sets them.
            if (bDefineItems == true)
            {
                // Both prefixes end in a dot, so a namespace name appended to them in
                // ConvertFullName (for example Common) matches only when it sits directly after
                // that dot.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // This is the same IF pair the parameterless constructor uses, so new
                // CopyValue(false) and new CopyValue() behave alike until a flag is changed.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CopyValue()
        {
            // Both special CustomSetting mappings start switched off. A caller turns one on by
            // writing the public field before calling CopyTo or AToB, and it then stays on for
            // every later conversion made with this instance.
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        /// <summary>
        /// Messageヘッダーの文字列。
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// SDKヘッダーの文字列。
        /// </summary>
        string strSdkIFHeader;
        /// <summary>
        /// CopyCustomSetting 設定機能の特殊出力用フラグ。
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// CopyCustomSetting 取得機能の特殊出力用フラグ。
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// クラス名を完全な名称に変更する。
        /// </summary>
        /// <param name="s">名称。</param>
        /// <returns>完全な名称。</returns>
        private string ConvertFullName(string s)
        {

            // Rewrites a full type name from one library's prefix to the other's so that
            // InstanceObject can create the counterpart class; the prefix the input carries
            // decides the direction. The flag blocks run first and compare whole names. With
            // bOutFlg set, strMessageHeader + AppReqExtSetCustomControlNS.ControlList becomes
            // strSdkIFHeader + Common.CustomSettingNS.ControlList. With the flag off, the rule for
            // that namespace further down would give strSdkIFHeader +
            // ReqSetCustomControlNS.ControlList instead.
            if (bOutFlg == true)
            {
                // These tests compare the whole name for equality, so only these exact class names
                // are redirected. Any other class in the same namespace, or a longer name that
                // merely contains one of them, falls through to the substring rules below.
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
            // bOutFlg2 does the same for the get-custom-control response namespace. It is tested
            // after bOutFlg, so if both flags are set, the request mapping wins for the SDK-side
            // Common.CustomSettingNS names. Each block still applies to its own message-side
            // names.
            if (bOutFlg2 == true)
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
            // 機能固有のクラスのパスを変換します。
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // From here each rule tests with IndexOf and returns at the first hit, so rule
                // order decides the result whenever two patterns could match. Replace swaps every
                // occurrence of the matched prefix and keeps the rest of the name. Example with IF
                // prefixes: strMessageHeader + AppReqExtSetAccountMapConfigurationNS.X becomes
                // strSdkIFHeader + ReqSetAccountMapConfigurationNS.X.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // Each message rule is followed by its inverse, so the same method converts in either
            // direction. The direction depends only on which prefix the incoming name carries.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            // Request and response namespaces stay apart: AppReqExt maps to Req and AppResExt maps
            // to Res. The header and namespace must match as one piece, so a request rule cannot
            // fire on a response name.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            // The device-setting names keep the feature name and change only the App...Ext part to
            // Req or Res. For example, strMessageHeader + AppResExtGetDeviceSettingNS.X becomes
            // strSdkIFHeader + ResGetDeviceSettingNS.X.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            // AppReqExtGetAccountMapNS is not a substring of
            // AppReqExtGetAccountMapConfigurationNS, because Configuration follows AccountMap
            // before NS. The earlier configuration rules therefore do not swallow these names, and
            // the order between the two groups has no effect.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            // The restriction-list get and set namespaces follow the same Req/Res pattern. A name
            // such as strSdkIFHeader + ResSetRestrictionListNS.X goes back to strMessageHeader +
            // AppResExtSetRestrictionListNS.X.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            // The reboot request and response map one to one. Any nested class under either
            // namespace keeps its own name after the prefix swap.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            // Here the two sides use different feature names: the message set-application
            // namespace pairs with the SDK ApplicationRegistration namespace. So strMessageHeader
            // + AppReqExtSetApplicationNS.X becomes strSdkIFHeader +
            // ReqApplicationRegistrationNS.X, and the inverse maps it back.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            // SetApplicationDetailsNS is tested after SetApplicationNS, but the shorter rule does
            // not match it. In the longer name, the D of Details follows Application where the
            // shorter pattern expects NS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            // The application-list response maps AppResExtGetApplicationListNS to
            // ResGetApplicationListNS. ToArrayObject has typed-array cases for the
            // ApplicationRegistration class in both of these namespaces, so lists of registrations
            // can be rebuilt in either direction.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // With bOutFlg2 off, every class of the get-custom-control response, ControlList
            // included, lands in ResGetCustomControlNS. With it on, ControlList and CustomSetting
            // were already redirected above and never reach this rule.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            // The device-information response pairs with an SDK namespace that has no Res prefix:
            // strMessageHeader + AppResExtGetDeviceInfoNS.X becomes strSdkIFHeader +
            // DeviceInfoNS.X. The SDK pattern includes the header's final dot, so it matches only
            // a namespace that begins with DeviceInfoNS right after the header.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            // The icon get rules pair in both directions here and the set rules come later. That
            // order does not change any result, because no other pattern in the list is a prefix
            // of an icon namespace.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            // This general set-custom-control request rule only sees names that the bOutFlg block
            // did not already return. With that flag on, it still converts the other classes of
            // this namespace.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            // The language-data request and response namespaces are paired here. ToArrayObject has
            // matching typed-array cases for their Control, Selection, LinkButton and Screen
            // classes, and for the set request's ScreenListScreen and ScreenListLinkButton, so
            // nested arrays under these namespaces can be rebuilt.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            // 固有のクラス出なかったら、分割して変換します。
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // These last rules keep the namespace name and swap only the prefix. For example,
                // strMessageHeader + DeviceCommunicationSettingNS.X becomes strSdkIFHeader +
                // DeviceCommunicationSettingNS.X.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            // header + Common is also a prefix of header + CommonLibrarySettingNS, so the Common
            // rule further down would match these names too. Both rules swap only the prefix, so
            // the result is identical either way and the order here does not change it.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            // This catch-all covers the shared Common namespaces: strMessageHeader +
            // Common.ControlNS.Selection becomes strSdkIFHeader + Common.ControlNS.Selection. It
            // runs last, so the CustomSetting flag blocks take precedence for the names they
            // cover.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // A name with neither prefix, such as System.Int32 or a Define name while the IF
            // prefixes are active, comes back unchanged. InstanceObject then hands that unchanged
            // name to a factory.
            return s;
        }

        /// <summary>
        /// ArrayListを配列のオブジェクトに変換する。
        /// </summary>
        /// <param name="ar">ArrayList。</param>
        /// <returns>配列オブジェクト。</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // AToB collects converted array elements in an ArrayList. A property declared as an
            // array of a specific class cannot be assigned an object[] through reflection, so this
            // method rebuilds a strongly typed array. A null list yields null.
            if (ar == null)
            {
                return null;
            }
            // An empty list skips the switch and reaches the final return null. An empty source
            // array therefore makes AToB report failure, and CopyTo leaves the destination value
            // as it was.
            if (0 < ar.Count)
            {
                // The element type comes from the first non-null entry, because failed element
                // conversions are stored as null placeholders. Example: for [null, s1, null] with
                // s1 a Selection, the result is a three-element Selection array holding [null, s1,
                // null].
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // If every element is null, there is no type to go by, and null is returned.
                if (o == null)
                {
                    return null;
                }
                // The match is on the exact runtime type name, so a derived class or a type
                // missing from this list reaches default. Each case casts every element to the
                // first element's type; a null entry stays null after the cast.
                switch (o.GetType().FullName)
                {
                    // String elements come from arrays whose items AToB passes through by
                    // reference, so this case rebuilds a string[] of the same length holding the
                    // same strings.
                    case "System.String":
                        string[] strList = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strList[i] = (string)ar[i];
                        }
                        return strList;
                    // From here the cases come in pairs, one per library, because converted
                    // elements carry the destination library's type. A message-side Selection
                    // array becomes an SDK-side Selection array and the reverse, so both
                    // directions need a case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Selection[] strListCSele = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strListCSele[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return strListCSele;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] strMSGListCSele = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSGListCSele[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return strMSGListCSele;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] strMSGListCCon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSGListCCon[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return strMSGListCCon;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[] strListCCon = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strListCCon[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return strListCCon;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LinkButtonNS.LinkButton[] strListLFBS = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strListLFBS[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return strListLFBS;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] strMSGListLFBS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSGListLFBS[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return strMSGListLFBS;
                    // CustomSetting arrays sit under Common.CustomSettingNS in both libraries.
                    // With bOutFlg set, SDK CustomSetting elements are built as the
                    // set-custom-control request's CustomSetting instead, which is the type
                    // covered by the separate AppReqExtSetCustomControlNS case further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] strMSGList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSGList[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return strMSGList;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[] strMCSList = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCSList[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return strMCSList;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] strSDKList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSDKList[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return strSDKList;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] strMSDKList = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDKList[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return strMSDKList;
                    // This case is reached when bOutFlg has redirected SDK CustomSetting elements
                    // to the request-specific message class.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] strCList = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strCList[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return strCList;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS.Screen[] strCListS = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strCListS[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return strCListS;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] strCMListS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strCMListS[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return strCMListS;
                    // StatusErrorInfo lives under StatusInfoNS in both libraries, which
                    // ConvertFullName handles with its prefix-only rule. The two element type
                    // names therefore differ only in the library prefix.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusErrorInfo[] strSList = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSList[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return strSList;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] strMSGListSI = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSGListSI[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return strMSGListSI;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] strListMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strListMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return strListMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] strListCC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strListCC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return strListCC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] strSAMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSAMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return strSAMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] strScMAC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strScMAC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return strScMAC;
                    // The print-function information classes InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri and Operation each have a case for both libraries under
                    // Common.PrintFunctionInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] strIPFMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strIPFMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return strIPFMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] strIpIMAC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strIpIMAC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return strIpIMAC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] strRPMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strRPMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return strRPMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] strRpMAC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strRpMAC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return strRpMAC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] strQMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strQMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return strQMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Queue[] strQmMAC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strQmMAC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return strQmMAC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] strPMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strPMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return strPMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] strpMAC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strpMAC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return strpMAC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] strOMAC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strOMAC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return strOMAC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Operation[] strOmAC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strOmAC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return strOmAC;
                    // These classes belong to the language-data namespaces, whose names differ
                    // between the libraries (AppReqExtSetLanguageDataNS against
                    // ReqSetLanguageDataNS, AppResExtGetLanguageDataNS against
                    // ResGetLanguageDataNS). Each side therefore needs its own case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Control[] strMCDL = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDL[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return strMCDL;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Selection[] strMLDS = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMLDS[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return strMLDS;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] strMSLA = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSLA[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return strMSLA;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] strMSCL = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSCL[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return strMSCL;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] strMSSE = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSSE[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return strMSSE;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] strMSSL = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSSL[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return strMSSL;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Control[] strMCDas = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDas[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return strMCDas;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Selection[] strMLDSas = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMLDSas[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return strMLDSas;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.LinkButton[] strMSLAas = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSLAas[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return strMSLAas;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] strMCD = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCD[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return strMCD;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] strMLDSsas = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMLDSsas[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return strMLDSsas;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] strMSLAs = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSLAs[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return strMSLAs;
                    // ControlState, ScreenParts and ScreenPartsControl live under
                    // Common.DetailSettingNS in both libraries and are paired the same way.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] strMCDLCDL = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDLCDL[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return strMCDLCDL;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ControlState[] strCRSC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strCRSC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return strCRSC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] strMCDA = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDA[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return strMCDA;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[] strDC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strDC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return strDC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] strMSAA = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSAA[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return strMSAA;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] strSA = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSA[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return strSA;
                    // The account-map element classes ScanDocumentAccount, FaxMap and
                    // FaxDocumentAccount sit under Common.AccountMapNS on both sides.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] strMAMAM = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMAMAM[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return strMAMAM;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[] strAMAM = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strAMAM[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return strAMAM;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] strMSCCLSC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSCCLSC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return strMSCCLSC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS.ShortCut[] strSCCLSC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSCCLSC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return strSCCLSC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] strMCDLSP = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDLSP[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return strMCDLSP;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenParts[] strSDSD = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSDSD[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return strSDSD;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] strMCDS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDS[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return strMCDS;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Screen[] strMCDSas = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDSas[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return strMCDSas;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] strMSDS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDS[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return strMSDS;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Screen[] strMSDSMCLCS = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDSMCLCS[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return strMSDSMCLCS;
                    // ScreenListScreen and ScreenListLinkButton are handled only under the
                    // set-language-data namespaces of the two libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] strMSDSMCLCSL = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDSMCLCSL[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return strMSDSMCLCSL;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] strMSDSMCLCSas = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDSMCLCSas[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return strMSDSMCLCSas;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] strMSDSMCLCSLB = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDSMCLCSLB[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return strMSDSMCLCSLB;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] strMSDSMCLCSLas = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSDSMCLCSLas[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return strMSDSMCLCSLas;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] strMCDLSPC = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMCDLSPC[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return strMCDLSPC;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenPartsControl[] strCRSCSPC = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strCRSCSPC[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return strCRSCSPC;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] strMSS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSS[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return strMSS;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS.DocumentSize[] strSS = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSS[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return strSS;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] strMSA = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSA[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return strMSA;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS.SpecialAddress[] strSA2 = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSA2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return strSA2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] strMSM = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMSM[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return strMSM;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoNS.MediaInfo[] strSM = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strSM[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return strSM;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] strMFM = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMFM[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return strMFM;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxMap[] strFM = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strFM[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return strFM;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] strMFDA = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMFDA[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return strMFDA;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[] strFDA = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strFDA[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return strFDA;
                    // This pair lists the message-side case first, unlike most pairs. The order of
                    // cases in a switch on strings does not affect which one matches.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[] strMGSI = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strMGSI[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo)ar[i];
                        }
                        return strMGSI;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[] strGSI = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strGSI[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo)ar[i];
                        }
                        return strGSI;

                    // A type with no case here leaves the switch and returns null, which AToB
                    // treats as a failed array conversion. A new element class needs a case for
                    // each library before arrays of it can be copied.
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// 対象の文字名の値を取得する。
        /// </summary>
        /// <param name="target">検索文字列。</param>
        /// <param name="obj">対象。</param>
        /// <returns>対象オブジェクト。</returns>
        private object GetTargetObject(string target, object obj)
        {
            // ar keeps the chain of objects visited, so ar[i - 1] is always the owner of the
            // property named by segment i.
            ArrayList ar = new ArrayList();
            // The first segment is the root type name and is not looked up; CopyTo compares it
            // with the output's type name instead. Example: target Root.A.B yields obj.A.B.
            string[] strList = target.Split('.');
            ar.Add(obj);
            // With a single segment, the loop does not run and obj itself is returned.
            for (int i = 1; i < strList.Length; i++)
            {
                // GetProperty looks up a public property by exact, case-sensitive name on the
                // runtime type. An unknown name ends the walk with null, the same result as a null
                // value, so a caller cannot tell a wrong path from an empty one.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(strList[i]);
                if (pi == null)
                {
                    return null;
                }
                // A null at any step stops the walk, so Root.A.B returns null whenever A is null
                // instead of throwing.
                object o = pi.GetValue(ar[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                ar.Add(o);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// 指定したオブジェクトを生成する。
        /// </summary>
        /// <param name="typeName">クラス名。</param>
        /// <returns>クラス実体。</returns>
        private object InstanceObject(string typeName)
        {
            // For strings an empty string is returned; AToB uses it only to compare type names and
            // then assigns the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A NetworkCredential is created directly. AToB then discards it and uses the
                // source credential, because its full name starts with System.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_5Library"))
            {
                // A message-library type is built by the Instance factory visible in this
                // namespace, from the converted name. For a name carrying the message prefix, that
                // is the SDK counterpart. The test looks for the library name anywhere in the
                // string, whatever the IF or Define prefix.
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name goes to the message library's factory after conversion: SDK
                // types, and also System types other than the two above. AToB treats a null result
                // from either factory as failure.
                DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 指定したオブジェクトを分解する。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>オブジェクトの配列。nullの場合がある。</returns>
        private object[] SeparateObject(object obj)
        {
            // A null source array has no elements to split, so null is returned.
            if (obj == null)
            {
                return null;
            }
            // The length check keeps Substring(0, 7) from throwing on names shorter than seven
            // characters. An array of System elements, such as string[] with full name
            // System.String[], is cast directly to object[], which array covariance permits for
            // reference-type elements.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // System.の場合、分解済みとして扱う。
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_5Library"))
            {
                // Arrays of message-library classes, whose full names end in [], are split by the
                // Instance factory visible here. Arrays of any other type go to the message
                // library's factory.
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// 指定したプロパティに値を格納する。
        /// </summary>
        /// <param name="obj">クラス実体の値。</param>
        /// <param name="str">プロパティ名。</param>
        /// <param name="Value">格納する値。</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same dotted path as GetTargetObject, skipping the root segment in str[0],
            // but assigns at the last segment instead of reading it.
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo info = null;
            // A path with only the root segment never enters the loop, so true is returned without
            // anything being set.
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property at any level returns false. CopyTo ignores the result, so
                // such a row is skipped silently.
                info = ar[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }
                // At the last segment, the value goes onto the object reached so far, ar[ar.Count
                // - 1], which at this point is the same entry as ar[i - 1]. The value must be
                // assignable to the property's declared type, which is why AToB returns typed
                // arrays from ToArrayObject.
                if ((i + 1) == str.Length)
                {
                    info.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // If an intermediate property is null, false is returned and nothing is set.
                    object propertyValue = info.GetValue(ar[i - 1], null);
                    if (propertyValue == null)
                    {
                        return false;
                    }
                    ar.Add(propertyValue);
                }
            }


            // True means every segment was found and the final assignment ran.
            return true;
        }

        /// <summary>
        /// 定義テーブルを元に、値をコピーする。
        /// </summary>
        /// <param name="bTo">テーブルのAから先にコピーするか。</param>
        /// <param name="table">定義テーブル。</param>
        /// <param name="input">入力値。</param>
        /// <param name="output">出力値。</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots are required because every row of the table starts its walk from them.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // Each row of the table holds two dotted paths, one per column. bTo true reads column
            // 1 and writes column 0; false reads column 0 and writes column 1, so one table serves
            // both directions.
            int InputPoint = 0;
            int OutputPoint = 0;
            if (bTo == true)
            {
                InputPoint = 1;
            }
            else
            {
                OutputPoint = 1;
            }
            // For a two-column table, Length / 2 is the number of rows. A 5 by 2 table has Length
            // 10, and the loop visits rows 0 to 4.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path is read for every row, even one that is later skipped. Its root
                // segment is not compared with the input's type.
                object inputValue = GetTargetObject(table[i, InputPoint], input);
                object outputValue = null;
                // A row is used only when the first segment of its output path equals the short,
                // namespace-free type name of output. One table can therefore list rows for
                // several destination classes, and each call applies only those for its output.
                // Example: for an output of class ResX, a row whose output path is ResX.A.B is
                // applied, and a row starting OtherX is skipped.
                if (output.GetType().Name == table[i, OutputPoint].Split('.')[0])
                {
                    outputValue = GetTargetObject(table[i, OutputPoint], output);
                    // outputValue holds the output's current value at that path. AToB replaces it with a
                    // new converted object, and the new object is stored only when the conversion
                    // reports success. A null source value therefore leaves the output's existing
                    // value in place.
                    if (AToB(inputValue, ref outputValue))
                    {
                        // The path is split again for SetValue, which starts writing at segment 1,
                        // just as GetTargetObject started reading there. A false result from a
                        // missing property or a null intermediate object is not acted on.
                        SetValue(output, table[i, OutputPoint].Split('.'), outputValue);
                    }
                }
            }
        }

        /// <summary>
        /// あるクラスから値を抽出し、別のクラスに値のコピーを行う。
        /// </summary>
        /// <param name="objA">入力値。</param>
        /// <param name="objB">出力値。</param>
        public bool AToB(object objA, ref object objB)
        {
            // Returns true only when objB has been given a new value, so every false path leaves
            // nothing for the caller to store. With a null objA, objB is not touched at all.
            if (objA != null)
            {
                // Arrays are tested first so that their elements are converted one by one, instead
                // of the array object being handed to InstanceObject.
                if (objA.GetType().IsArray == true)
                {
                    // 配列の場合の処理
                    ArrayList ar = new ArrayList();
                    // SeparateObject turns the source array into an object[] of its elements and
                    // keeps their order, so the rebuilt array lines up index for index with the
                    // source.
                    object[] objList = SeparateObject(objA);
                    foreach (object obj in objList)
                    {
                        object objClone = null;
                        // Each element is converted by a recursive call with a fresh null target,
                        // so elements never reuse an existing destination object.
                        if (AToB(obj, ref objClone) == true)
                        {
                            ar.Add(objClone);
                        }
                        else
                        {
                            // A failed or null element is stored as null instead of being dropped,
                            // so the output has exactly as many entries as the source. Example:
                            // source [a, null, c] gives [a', null, c'] of length 3.
                            ar.Add(null);
                        }
                    }
                    // ToArrayObject fixes the array type from the first non-null converted
                    // element. When it cannot (an empty source, all elements failed, or an
                    // unlisted type), this returns false with objB null, which CopyTo does not
                    // store.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // 配列で無い場合の処理。
                    objB = InstanceObject(objA.GetType().FullName);
                    // objB is replaced by a new counterpart built from objA's converted type name,
                    // and whatever objB held on entry is discarded. A null from the factory stops
                    // the copy with false.
                    if (objB == null)
                    {
                        return false;
                    }
                    // どちらからのnullチェック。
                    if (objA.GetType() != null && objB.GetType() != null)
                    {
                        // Properties are copied only when the two short type names agree, as for
                        // the message and SDK Common.ControlNS.Selection classes. If the names
                        // differ, no property is copied but true is still returned, so the caller
                        // stores the freshly created object with its initial values.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // System types get no property walk. The length check protects
                            // Substring on names shorter than seven characters.
                            if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // The source reference itself becomes the result. Strings are
                                // therefore shared, which is harmless because they cannot change,
                                // and a NetworkCredential ends up as the same object in both
                                // models.
                                objB = objA;
                                return true;
                            }

                            // 値があるプロパティを処理分回す。
                            foreach (PropertyInfo p in objA.GetType().GetProperties())
                            {
                                // Properties are matched by name only. A source property with no
                                // same-named destination property is skipped, and the two property
                                // types are not compared; the recursive call decides what type the
                                // copied value becomes.
                                PropertyInfo t = objB.GetType().GetProperty(p.Name);
                                if (t != null)
                                {
                                    // 取得したオブジェクト。
                                    object objClone = t.GetValue(objB, null);
                                    // The recursive call converts the source property value into
                                    // the destination library's type: nested objects recurse
                                    // again, arrays take the typed-array path, and strings pass
                                    // through. A null source property returns false, so the
                                    // destination property keeps the value the factory gave it.
                                    if (AToB(p.GetValue(objA, null), ref objClone) == true)
                                    {
                                        // The destination property is written only after a
                                        // successful conversion, so its setter receives either a
                                        // converted object, a typed array or a shared System
                                        // value.
                                        t.SetValue(objB, objClone, null);
                                    }
                                }
                            }
                        }
                    }
                    // Reached for every non-null, non-array source whose counterpart could be
                    // created, whether or not any property was copied.
                    return true;
                }
            }
            // Only a null objA reaches this point.
            return false;
        }

    }
}
