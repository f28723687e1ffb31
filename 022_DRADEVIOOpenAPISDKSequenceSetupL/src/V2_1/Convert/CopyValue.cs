/*
 * Copies values by reflection between the message types under MessageSetup2_1Library and the
 * interface types under SequenceSetupLibrary. CopyTo walks a two-column table of dotted property
 * paths, reads each source value, converts it with AToB and writes the result back at the
 * destination path. AToB builds a counterpart recursively: ConvertFullName rewrites a type's full
 * name into the other library's namespace, InstanceObject creates that type through a factory, and
 * public properties with the same name are copied one at a time. Arrays are split with
 * SeparateObject and rebuilt as typed arrays by ToArrayObject. The two header strings chosen by
 * the constructor and the flags bOutFlg and bOutFlg2 steer every name conversion, so they must be
 * set before any copy.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// データコピー
    /// </summary>
    class CopyValue
    {
        /// <summary>SequenceSetupLibraryのDefineのフルパス</summary>
        private String strMessageHeader;
        /// <summary>アプリ用IFのフルパス</summary>
        private String strSdkIFHeader;

        /// <summary>
        /// While true, ConvertFullName maps the ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS before it tries any other
        /// rule; nothing else in the class reads it. The bool constructor leaves it at the field
        /// default of false, so a caller that wants this mapping sets it after construction and
        /// before calling CopyTo or AToB.
        /// </summary>
        public Boolean bOutFlg;
        /// <summary>
        /// Plays the same role as bOutFlg for the AppResExtGetCustomControlNS pair, but it is
        /// tested after bOutFlg. If both flags are true, an SDK Common.CustomSettingNS.ControlList
        /// or CustomSetting name is converted by the bOutFlg rule and never reaches this one.
        /// </summary>
        public Boolean bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">true 内部クラスの定義を使用する。false 外部クラスの定義を使用する。</param>
        public CopyValue(bool bDefineItems)
        {
            // Every pattern in ConvertFullName starts with one of these two headers, so this
            // choice decides which namespaces count as the message side and which as the SDK side.
            // A full name under any other namespace matches no rule and is returned unchanged.
            if (bDefineItems)
            {
                // Both headers end in a dot, so a suffix such as "Common" appended in
                // ConvertFullName starts a new namespace segment directly, e.g. header plus
                // "Common" gives "...MessageSetup2_1Library.Define.Common".
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // These .IF. headers are the same ones the parameterless constructor uses. The
                // case labels in ToArrayObject are spelled with .IF. names as well.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// Same result as CopyValue(false). The only difference is that the two flags are written
        /// as false explicitly instead of keeping their field defaults.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// 変換しないといけない型があるかチェック
        /// </summary>
        /// <param name="s">変換したい型名</param>
        /// <returns>
        /// 変換する型名があればそれを返して、なければそのまま型名を返す。
        /// </returns>
        private String ConvertFullName(String s)
        {
            // out指定したときのみコピー
            if (bOutFlg)
            {
                #region //out専用リストに対して処理

                // The flag rules compare with exact equality, unlike the substring tests further
                // down, so only these bare type names match. Example with the .IF. headers and
                // bOutFlg set:
                // "...MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.ControlList" becomes
                // "...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList". Without the
                // flag, the same name reaches the general AppReqExtSetCustomControlNS rule and
                // becomes "...SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList".
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // CustomSetting follows the same pattern as ControlList: with the flag it goes
                    // into the shared Common.CustomSettingNS namespace instead of
                    // ReqSetCustomControlNS.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // This is the reverse direction of the pair. While bOutFlg is set, an SDK
                    // Common.CustomSettingNS.ControlList name turns into the request-side message
                    // name. Otherwise it falls through to the Common header swap at the end and
                    // becomes the message Common.CustomSettingNS.ControlList.
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // The reverse mapping makes a round trip stable: converting the request-side
                    // message CustomSetting to SDK and back yields the original name while the
                    // flag stays set.
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }

                #endregion
            }

            // reg指定したときのみコピー
            if (bOutFlg2)
            {
                #region //reg専用リストに対して処理

                // Exact-match mapping for the response-side AppResExtGetCustomControlNS types.
                // Without bOutFlg2, these names reach the general rule that renames
                // AppResExtGetCustomControlNS to ResGetCustomControlNS.
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // The result is the same SDK name that the bOutFlg block produces for the
                    // request side, so both message namespaces share one SDK type while their flag
                    // is set.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // These two SDK names reach this test only when bOutFlg is false, because the
                    // bOutFlg block above returns first for identical inputs.
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // With only bOutFlg2 set, an SDK Common.CustomSettingNS.CustomSetting
                    // therefore converts to the response-side message type, not the request-side
                    // one.
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }

                #endregion
            }
            // ヘッダー考慮なし
            #region //2.0のMessageと、SDKの2.0IFインタフェースに固有の処理

            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // From here on, each rule tests whether the name contains a pattern and then
                // replaces the whole namespace prefix, keeping everything after it, including
                // nested type names. Example with the .IF. headers:
                // "...MessageSetup2_1Library.IF.AppReqExtSetAccountMapConfigurationNS.T" becomes
                // "...SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.T". Rules are tried
                // in order and the first hit returns. Each message-side rule is followed by its
                // reverse.
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // The reverse rule turns the SDK request namespace back into the message one, so a
                // name converted in both directions returns to its starting value.
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // Request and response names stay apart because each pattern holds the whole
                // segment after the header, AppReqExt… versus AppResExt… on the message side and
                // Req… versus Res… on the SDK side.
                return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                // Get and Set operations have separate namespaces on both sides, so each gets its
                // own pair of rules even when the contained types look alike.
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                // Response of the Get operation: "...IF.AppResExtGetAccountMapConfigurationNS.T"
                // becomes "...SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.T".
                return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // Device-setting names follow the usual renaming, where the AppReqExt or AppResExt
                // prefix of the message namespace becomes Req or Res on the SDK side.
                return s.Replace(this.strMessageHeader + "AppReqExtGetDeviceSettingNS", this.strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetDeviceSettingNS", this.strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceSettingNS", this.strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetDeviceSettingNS", this.strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                // Set counterpart of the device-setting rules. The Get and Set namespaces differ
                // in one word, and each full pattern matches only its own namespace.
                return s.Replace(this.strMessageHeader + "AppReqExtSetDeviceSettingNS", this.strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetDeviceSettingNS", this.strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetDeviceSettingNS", this.strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetDeviceSettingNS", this.strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // The ConfigurationNS rules above do not hide these. Because the pattern includes
                // the header and the trailing NS, "...AppReqExtGetAccountMapNS" is not a substring
                // of "...AppReqExtGetAccountMapConfigurationNS", so each name reaches only its own
                // rule.
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapNS", this.strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapNS", this.strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapNS", this.strSdkIFHeader + "ResGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetAccountMapNS", this.strMessageHeader + "AppResExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                // Set account map, request side. Like the Get rules above, it only replaces the
                // prefix, so type names inside the namespace keep their spelling.
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapNS", this.strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapNS", this.strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapNS", this.strSdkIFHeader + "ResSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetAccountMapNS", this.strMessageHeader + "AppResExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS"))
            {
                // Reboot request and response follow the same renaming scheme as the other
                // operations.
                return s.Replace(this.strMessageHeader + "AppReqExtRebootNS", this.strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqRebootNS", this.strMessageHeader + "AppReqExtRebootNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtRebootNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtRebootNS", this.strSdkIFHeader + "ResRebootNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResRebootNS", this.strMessageHeader + "AppResExtRebootNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Here the namespace is renamed rather than just re-headed:
                // AppReqExtSetApplicationNS corresponds to ReqApplicationRegistrationNS. The
                // AppReqExtSetApplicationDetailsNS names checked later do not match this pattern,
                // because "Details" sits between "Application" and "NS".
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS"))
            {
                // Response side of the application registration pair: AppResExtSetApplicationNS
                // corresponds to ResApplicationRegistrationNS.
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // Application details keep the operation name on both sides:
                // AppReqExtSetApplicationDetailsNS corresponds to ReqSetApplicationDetailsNS.
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Deleting an application uses a request and response pair named in the same way
                // as the other operations.
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteApplicationNS", this.strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteApplicationNS", this.strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtDeleteApplicationNS", this.strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResDeleteApplicationNS", this.strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                // Get application details, request side; its response pair follows directly after.
                return s.Replace(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS", this.strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetApplicationDetailsNS", this.strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationDetailsNS", this.strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationDetailsNS", this.strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // The SDK ResGetApplicationListNS.ApplicationRegistration produced here is one of
                // the element types ToArrayObject lists. Its counterpart is the
                // AppResExtGetApplicationListNS type.
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                // Get custom application setting, response side. The set-request counterpart
                // appears further down.
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // Reached for response-side custom-control names whenever the bOutFlg2 block did
                // not return first. That covers every name in this namespace while the flag is
                // false, and all types other than ControlList and CustomSetting while it is true.
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                // Request side of getting custom controls. Neither flag block tests this
                // namespace, so it is always handled here.
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // On the SDK side this namespace has no Res prefix: AppResExtGetDeviceInfoNS
                // corresponds to plain DeviceInfoNS. The reverse test needs the SDK header
                // directly before "DeviceInfoNS", so it does not fire on names that merely contain
                // "DeviceInfo" further along.
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS"))
            {
                // Icon get and set each have request and response pairs. Get is listed here and
                // Set further down.
                return s.Replace(this.strMessageHeader + "AppReqExtGetIconNS", this.strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetIconNS", this.strMessageHeader + "AppReqExtGetIconNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetIconNS", this.strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetIconNS", this.strMessageHeader + "AppResExtGetIconNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                // Set custom application setting, request side:
                // AppReqExtSetCustomApplicationSettingNS corresponds to
                // ReqSetCustomApplicationSettingNS.
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                // Response of setting custom controls. No flag block covers this namespace.
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // Fallback for request-side custom-control names. It handles every type in that
                // namespace when bOutFlg is false, and the types other than ControlList and
                // CustomSetting when it is true.
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS"))
            {
                // Set icon, response then request. The order of the two has no effect because
                // their patterns cannot both match one name.
                return s.Replace(this.strMessageHeader + "AppResExtSetIconNS", this.strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetIconNS", this.strMessageHeader + "AppResExtSetIconNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetIconNS", this.strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetIconNS", this.strMessageHeader + "AppReqExtSetIconNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                // The language-data namespaces hold their own Control, Selection, LinkButton and
                // Screen types. ToArrayObject lists these separately from the Common ones.
                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                // Get language data, response: "...IF.AppResExtGetLanguageDataNS.T" becomes
                // "...SequenceSetupLibrary.IF.ResGetLanguageDataNS.T".
                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                // Set language data, request side, matching the ReqSetLanguageDataNS element types
                // in ToArrayObject.
                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                // This is the last operation-specific rule. A name that matches none of them goes
                // on to the header-only swaps below.
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            #endregion

            // ヘッダー考慮あり
            #region //MessageとSDKIFの種類が多い型に対して特別処理

            // DeviceCommunicationSettingNS の名前空間に対する補正
            if (0 <= s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // These rules swap only the header and keep the namespace segment, because both
                // libraries use the same segment name here. Example:
                // "...MessageSetup2_1Library.IF.DeviceCommunicationSettingNS.T" becomes
                // "...SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.T".
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }

            // SDK to message direction of the same swap. It runs only if the message-side test
            // failed, so a name carrying both headers would be converted toward the SDK.
            if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // CommonLibrarySettingNS の名前空間に対する補正
            if (0 <= s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS"))
            {
                // Example: "...MessageSetup2_1Library.IF.CommonLibrarySettingNS.T" becomes
                // "...SequenceSetupLibrary.IF.CommonLibrarySettingNS.T". Header plus "Common" is
                // also a prefix of this pattern, and the final Common swap would produce the same
                // string.
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }

            if (0 <= s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }

            // StatusInfoNS の名前空間に対する補正
            if (0 <= s.IndexOf(this.strMessageHeader + "StatusInfoNS"))
            {
                // StatusInfoNS types, such as the StatusErrorInfo element type in ToArrayObject,
                // reach the other library through this swap.
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }

            // Reverse swap for status types coming from the SDK side.
            if (0 <= s.IndexOf(this.strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }

            // Common 2.1 MessageとSDKIF2.1の共通クラス対策
            if (0 <= s.IndexOf(this.strMessageHeader + "Common"))
            {
                // Catch-all for the shared types under Common, such as Common.ControlNS.Control or
                // Common.ScreenNS.Screen, which both libraries name alike below the header. It
                // also catches Common.CustomSettingNS names when neither flag block returned
                // earlier. It is tested last because its pattern is the shortest and would also
                // match the longer Common… patterns above.
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
            }

            // The SDK to message direction of the Common swap. For example,
            // "...SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap" becomes the message-side
            // Common.AccountMapNS.FaxMap.
            if (0 <= s.IndexOf(this.strSdkIFHeader + "Common"))
            {
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
            }

            #endregion

            // Names outside both headers, such as "System.String" or
            // "System.Net.NetworkCredential", come back unchanged. So does a header name that
            // matches no rule.
            return s;
        }

        /// <summary>
        /// ArrayListをオブジェクト型配列に変換
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>object型配列</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list yields null, and AToB treats that as a failed array copy.
            if (ar == null)
            {
                return null;
            }
            else if (0 < ar.Count)
            {
                Object o = null;
                // The first non-null element decides the element type of the result. Leading nulls
                // are elements that AToB could not convert. Example: [null, a, b], where a and b
                // share a listed type, gives an array of length 3 holding null, a, b, so positions
                // stay aligned with the source array.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // When every element is null, every conversion failed. Returning null here makes
                // AToB report failure.
                if (o == null)
                {
                    return null;
                }
                // Dispatch uses the exact full name of the runtime type. A subclass, a type under
                // the .Define. namespaces, or a value type such as System.Int32 falls out of the
                // switch to the null return. Each case allocates an array of ar.Count elements and
                // casts them one by one. A null stays null, but a non-null element of a different
                // type than the first throws InvalidCastException.
                switch (o.GetType().FullName)
                {
                    #region //独自仕様のSelection対策1

                    // String elements come out of AToB as the original references, so this case
                    // rebuilds a String[] that holds the source strings themselves.
                    case "System.String":
                        String[] Mstr = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Mstr[i] = (String)ar[i];
                        }
                        // Returning the typed String[] lets SetValue assign it to a String[]
                        // property. An Object[] holding the same strings would not be assignable
                        // there.
                        return Mstr;

                    #endregion

                    #region //独自仕様のSelection対策1〜5
                    // org.apache.axis.repackage.xmlsoap.org.wsdl.Selection対策

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Selection":
                        // The message-side and SDK-side twin of each type appear as neighbouring
                        // cases. The elements here were already converted by AToB, so either side
                        // can occur, depending on the copy direction.
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Selection[] MControlSelectionSelection = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MControlSelectionSelection[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return MControlSelectionSelection;

                    // Reached when message Common.ControlNS.Selection elements were converted
                    // through the Common header swap into the SDK type.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] SControlSelectionSelection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SControlSelectionSelection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return SControlSelectionSelection;

                    // Control elements from Common.ControlNS, SDK side. The next case is the
                    // message side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] SControlControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SControlControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return SControlControl;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Control[] MControlControl = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MControlControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return MControlControl;
                    // LinkButton pairs under Common.LinkButtonNS are built the same way: the array
                    // length comes from the list and each element is cast.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.LinkButtonNS.LinkButton[] MLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return MLinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] SLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return SLinkButton;

                    // An SDK Common.CustomSettingNS.CustomSetting element arises from a message
                    // CustomSetting under AppReqExtSetCustomControlNS or
                    // AppResExtGetCustomControlNS while the matching flag is set, or from the
                    // message Common type through the header swap.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] SCustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCustomSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return SCustomSetting;

                    // Without either flag, SDK Common.CustomSettingNS.CustomSetting elements
                    // convert to this message type and are collected here.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.CustomSettingNS.CustomSetting[] MCustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MCustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return MCustomSetting;

                    // Application list entries. The SDK
                    // ResGetApplicationListNS.ApplicationRegistration pairs with the message
                    // AppResExtGetApplicationListNS type through the ResGetApplicationListNS rule
                    // in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] SApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return SApplicationRegistration;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] MApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return MApplicationRegistration;

                    #endregion

                    #region //独自仕様の対策

                    // With bOutFlg set, SDK Common.CustomSettingNS.CustomSetting elements convert
                    // to this message type, and this case collects them.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] MAppReqExtSetCustomControlCustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAppReqExtSetCustomControlCustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return MAppReqExtSetCustomControlCustomSetting;

                    // Screen types under Common.ScreenNS. The language-data namespaces have their
                    // own Screen types with separate cases further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScreenNS.Screen[] MScreen = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return MScreen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] SScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return SScreen;

                    // StatusErrorInfo arrays convert through the StatusInfoNS header swap, so the
                    // two cases differ only in the library prefix.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusErrorInfo[] MStatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return MStatusErrorInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] SStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return SStatusErrorInfo;

                    // Authentication device entries under Common cross between the libraries
                    // through the Common header swap.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SAuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return SAuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MAuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return MAuthenticationDevice;

                    // Authentication server information follows the same Common pairing as the
                    // device entries above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return SAuthenticationServerInformation;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return MAuthenticationServerInformation;

                    // The PrintFunctionInformationNS element types InterpreterInfo, RawPortInfo,
                    // Queue, PrinterUri and Operation come in SDK and message pairs, all under
                    // Common.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SInterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return SInterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MInterpreterInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return MInterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SRawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return SRawPortInfo;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MRawPortInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MRawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return MRawPortInfo;

                    // Print queue entries. The SDK case comes first and its message twin second.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SQueue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SQueue[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return SQueue;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Queue[] MQueue = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MQueue[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return MQueue;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SPrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return SPrinterUri;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MPrinterUri = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MPrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return MPrinterUri;

                    // Operation is the last of the print-function element pairs.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SOperation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SOperation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return SOperation;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Operation[] MOperation = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MOperation[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return MOperation;

                    // Language-data element types live in namespaces specific to request or
                    // response. AppReqExtSetLanguageDataNS pairs with ReqSetLanguageDataNS, and
                    // AppResExtGetLanguageDataNS pairs with ResGetLanguageDataNS, matching the
                    // renaming rules in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Control[] AppReqExtSetLanguageDataControl = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppReqExtSetLanguageDataControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return AppReqExtSetLanguageDataControl;

                    // The Selection types of the set-request language data are separate from the
                    // Common.ControlNS.Selection cases above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Selection[] AppReqExtSetLanguageDataSelection = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppReqExtSetLanguageDataSelection[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return AppReqExtSetLanguageDataSelection;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] AppReqExtSetLanguageDataLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppReqExtSetLanguageDataLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return AppReqExtSetLanguageDataLinkButton;

                    // SDK side of the set-request language data. These elements come from
                    // converting the AppReqExtSetLanguageDataNS types.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] ReqSetLanguageDataControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return ReqSetLanguageDataControl;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] ReqSetLanguageDataSelection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataSelection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return ReqSetLanguageDataSelection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] ReqSetLanguageDataLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ReqSetLanguageDataLinkButton;

                    // Language data of the Get response, message side. Its SDK twins under
                    // ResGetLanguageDataNS follow.
                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Control[] AppResExtGetLanguageDataControl = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetLanguageDataControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return AppResExtGetLanguageDataControl;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Selection[] AppResExtGetLanguageDataSelection = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetLanguageDataSelection[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return AppResExtGetLanguageDataSelection;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.LinkButton[] AppResExtGetLanguageDataLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetLanguageDataLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return AppResExtGetLanguageDataLinkButton;

                    // SDK response-side language-data Control. It is produced when AToB converts
                    // an AppResExtGetLanguageDataNS.Control.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] ResGetLanguageDataControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return ResGetLanguageDataControl;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] ResGetLanguageDataSelection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataSelection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return ResGetLanguageDataSelection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] ResGetLanguageDataLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ResGetLanguageDataLinkButton;

                    // DetailSettingNS.ControlState lives under Common, so the SDK and message
                    // versions differ only in the header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] CommonDetailSettingControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonDetailSettingControlState[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return CommonDetailSettingControlState;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ControlState[] CommonDetailSettingMControlState = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonDetailSettingMControlState[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return CommonDetailSettingMControlState;

                    // Document account entries from Common.DocumentAccountListNS, SDK then
                    // message.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] CommonDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CommonDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return CommonDocumentAccount;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount[] MDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return MDocumentAccount;

                    // Special address accounts follow the same Common pairing.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SSpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SSpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return SSpecialAddressAccount;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] MSpecialAddressAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MSpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return MSpecialAddressAccount;

                    // AccountMapNS element types, such as ScanDocumentAccount here and FaxMap and
                    // FaxDocumentAccount below, are under Common on both sides.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] SCommonScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SCommonScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return SCommonScanDocumentAccount;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount[] MCommonScanDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MCommonScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return MCommonScanDocumentAccount;

                    // Shortcut entries under Common.ShortCutListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] SShortCut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SShortCut[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return SShortCut;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ShortCutListNS.ShortCut[] MShortCut = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MShortCut[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return MShortCut;

                    // DetailSettingNS.ScreenParts, and ScreenPartsControl further down, are arrays
                    // nested inside detail settings. Their recursion in AToB ends up here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] CScreenParts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CScreenParts[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return CScreenParts;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenParts[] MCommonDetailSettingScreenParts = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MCommonDetailSettingScreenParts[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return MCommonDetailSettingScreenParts;

                    // The Screen types of the language-data namespaces are distinct from
                    // Common.ScreenNS.Screen. A source array is rebuilt with whichever case
                    // matches the full name of the converted element.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] SResGetLanguageDataScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SResGetLanguageDataScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return SResGetLanguageDataScreen;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Screen[] MAppResExtGetLanguageDataScreen = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAppResExtGetLanguageDataScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return MAppResExtGetLanguageDataScreen;

                    // Set-request Screen, SDK side, produced from the
                    // AppReqExtSetLanguageDataNS.Screen message type.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] SReqSetLanguageDataScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SReqSetLanguageDataScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return SReqSetLanguageDataScreen;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Screen[] MAppReqExtSetLanguageDataScreen = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAppReqExtSetLanguageDataScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return MAppReqExtSetLanguageDataScreen;

                    // ScreenListScreen and ScreenListLinkButton appear here only for the
                    // set-request language-data namespaces, as an SDK and message pair each.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] SReqSetLanguageDataScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SReqSetLanguageDataScreenListScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return SReqSetLanguageDataScreenListScreen;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] MAppReqExtSetLanguageDataScreenListScreen = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAppReqExtSetLanguageDataScreenListScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return MAppReqExtSetLanguageDataScreenListScreen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] SReqSetLanguageDataScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SReqSetLanguageDataScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return SReqSetLanguageDataScreenListLinkButton;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] MAppReqExtSetLanguageDataScreenListLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MAppReqExtSetLanguageDataScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return MAppReqExtSetLanguageDataScreenListLinkButton;

                    // SDK ScreenPartsControl. Its message twin is the next case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] CScreenPartsControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return CScreenPartsControl;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenPartsControl[] MCommonDetailSettingScreenPartsControl = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MCommonDetailSettingScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return MCommonDetailSettingScreenPartsControl;

                    // From here to the end of the switch, every case is under the Common
                    // namespace, so these types reach the other library through the Common header
                    // swap.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] SDocumentSizeListSDocumentSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SDocumentSizeListSDocumentSize[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return SDocumentSizeListSDocumentSize;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentSizeListNS.DocumentSize[] MDocumentSizeListMDocumentSize = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MDocumentSizeListMDocumentSize[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return MDocumentSizeListMDocumentSize;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] SSpecialAddressListSSpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SSpecialAddressListSSpecialAddress[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return SSpecialAddressListSSpecialAddress;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressListNS.SpecialAddress[] MSpecialAddressListMSpecialAddress = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MSpecialAddressListMSpecialAddress[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return MSpecialAddressListMSpecialAddress;

                    // Media information entries under Common.MediaInfoNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] SMediaInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SMediaInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return SMediaInfo;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.MediaInfoNS.MediaInfo[] MMediaInfo = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MMediaInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return MMediaInfo;

                    // FaxMap and FaxDocumentAccount from Common.AccountMapNS, each as an SDK and
                    // message pair.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] SFaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SFaxMap[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return SFaxMap;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxMap[] MFaxMap = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MFaxMap[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return MFaxMap;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] SFaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SFaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return SFaxDocumentAccount;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount[] MFaxDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MFaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return MFaxDocumentAccount;

                    // Scan size and fixed-form size lists under Common.ScanFunctionInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList[] SaScanSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SaScanSizeList[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList)ar[i];
                        }
                        return SaScanSizeList;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.ScanSizeList":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.ScanSizeList[] MaScanSizeList = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.ScanSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MaScanSizeList[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.ScanSizeList)ar[i];
                        }
                        return MaScanSizeList;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[] SaFixedFormSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SaFixedFormSizeList[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList)ar[i];
                        }
                        return SaFixedFormSizeList;

                    case "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList":
                        DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[] MaFixedFormSizeList = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MaFixedFormSizeList[i] = (DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList)ar[i];
                        }
                        // This is the last case. Every type name not listed in the switch leaves
                        // it and reaches the null return below, just like an empty list.
                        return MaFixedFormSizeList;

                        #endregion
                }
            }

            // リストが0件のアイテムなら…
            return null;
        }

        /// <summary>
        /// オブジェクトの目的のメンバ（フィールド・プロパティ）を返却
        /// </summary>
        /// <param name="target">変換パス</param>
        /// <param name="obj">変換対象のオブジェクト</param>
        /// <returns>オブジェクト</returns>
        private object GetTargetObject(String target, object obj)
        {
            // list keeps each object visited along the path, so list[i - 1] is the parent whose
            // property segment i names.
            ArrayList list = new ArrayList();
            // Segment 0 is skipped. It names the root object, and CopyTo checks it against the
            // output's type name, while on the input side it is not checked at all. Example:
            // "Root.A.B" on obj returns obj.A.B, and a path without a dot returns obj itself.
            String[] strList = target.Split('.');
            list.Add(obj);
            for (int i = 1; i < strList.Length; i++)
            {
                // The property is looked up on the parent's runtime type, by its exact,
                // case-sensitive name, and only among public properties.
                PropertyInfo pi = list[i - 1].GetType().GetProperty(strList[i]);
                if (pi == null)
                {
                    // プロパティが存在しないとき
                    return null;
                }
                // A null value on the path ends the walk with null, the same result as a missing
                // property, so callers see both cases alike.
                object o = pi.GetValue(list[i - 1], null);
                if (o == null)
                {
                    // プロパティwお返してみたが何も入っていないとき
                    return null;
                }
                list.Add(o);
            }
            return list[list.Count - 1];
        }

        /// <summary>
        /// 与えられた型名からインスタンスを作り、返却する
        /// </summary>
        /// <param name="typeName">インスタンス化したいクラスの名前</param>
        /// <returns>インスタンス化されたオブジェクト</returns>
        private Object InstanceObject(String typeName)
        {
            // String and NetworkCredential are created here because the factories below are called
            // with converted library names. For both, AToB then finds matching names under System.
            // and keeps the source object, so these new instances are discarded.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_1Library"))
            {
                Instance factory = new Instance();
                // The test uses IndexOf, so it matches the library name anywhere in the full name,
                // not only at the start.
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // Names that are not strings, credentials or message types also end up here,
                // System.Int32 boxed from a property for example, and ConvertFullName leaves them
                // unchanged. AToB treats a null result as failure.
                DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 入力したオブジェクトを配列化して返却
        /// </summary>
        private Object[] SeparateObject(Object obj)
        {
            // A null value yields null. AToB never reaches this case, because it returns earlier
            // for a null source.
            if (obj == null)
            {
                return null;
            }
            // Specialの下処理
            else if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // An array whose type name starts with "System." is returned by a plain cast. This
                // relies on array covariance, which works for arrays of reference types such as
                // String[]. A value-type array such as Int32[] cannot be cast to Object[] and
                // throws InvalidCastException. The length check keeps Substring from throwing on a
                // name shorter than the prefix.
                return (Object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_1Library"))
            {
                Instance factory = new Instance();
                // Arrays of library types are split by a factory chosen the same way as in
                // InstanceObject: message-library arrays go to Instance, all others to the message
                // library's Instance.
                return factory.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// ネストした値をセットする
        /// </summary>
        /// <param name="obj">値を入れたい大元のオブジェクト</param>
        /// <param name="str">オブジェクトを下っていく型名の配列</param>
        /// <param name="Value">入れたい値</param>
        /// <returns>しっぱい:false、せいこう:true</returns>
        private Boolean SetValue(object obj, string[] str, Object Value)
        {
            // Walks the same dotted path as GetTargetObject and also skips segment 0. On the last
            // segment it assigns Value to that property of the last parent instead of reading it.
            ArrayList list = new ArrayList();
            list.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                // Each step looks up the property on the runtime type of the current parent, so
                // the destination's concrete classes decide which names exist.
                pi = list[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                else if (i + 1 == str.Length)
                {
                    // Here list[list.Count - 1] equals list[i - 1], because one parent is added
                    // per earlier segment. PropertyInfo.SetValue throws ArgumentException when the
                    // property has no setter or Value cannot be converted to its type, and this
                    // method does not catch it.
                    pi.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, never created, so the destination must
                    // already be populated down to the parent of the last segment.
                    object o = pi.GetValue(list[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    list.Add(o);
                }
            }
            // True means only that no property name was missing and no intermediate value was null
            // along the path. A one-segment path returns true without setting anything.
            return true;
        }

        /// <summary>
        /// テーブルにしたがってデータコピー
        /// </summary>
        /// <param name="bTo">入力が先なら true  出力が先なら false</param>
        /// <param name="table">Input Output の per1</param>
        /// <param name="input">Input</param>
        /// <param name="output">Output</param>
        public void CopyTo(Boolean bTo, String[,] table, Object input, Object output)
        {
            // Both root objects must exist. A table row whose paths cannot be walked does not
            // raise an error: it is skipped or its write is dropped.
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            // x picks the table column read from input, and y picks the column written on output.
            // Example row {"P.A", "Q.B"}: with bTo true, it reads input.B and writes output.A if
            // output's type is named P. With bTo false, it reads input.A and writes output.B if
            // output's type is named Q.
            int x = 0;
            int y  = 0;

            if (bTo)
            {
                x = 1;
            }
            else
            {
                y = 1;
            }

            // table.Length counts every cell, so dividing by 2 gives the number of rows only for a
            // two-column table. For a 3-by-2 table, Length is 6 and rows 0 to 2 are processed.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The input root segment is not compared with anything, and a path that cannot be
                // walked gives null, which AToB rejects.
                Object oInput = GetTargetObject(table[i, x], input);
                Object oOutput = null;
                // A row is applied only when its output path starts with output's short type name,
                // without namespace. This lets one table hold rows for several destination types.
                if (output.GetType().Name == table[i, y].Split('.')[0])
                {
                    // The current destination value is fetched only to be passed by ref. AToB
                    // replaces it with a newly built object or with the source object itself.
                    oOutput = GetTargetObject(table[i, y], output);
                    // If the conversion fails, SetValue is skipped, so the destination property
                    // keeps its previous value even though oOutput may have been set to null.
                    if (this.AToB(oInput, ref oOutput))
                    {
                        // The result of SetValue is not checked. A destination path with a missing
                        // property or a null intermediate is left unchanged without any signal.
                        SetValue(output, table[i, y].Split('.'), oOutput);
                    }
                }
            }
        }

        /// <summary>
        /// objA から com.objB に ミドルのデータをコピー
        /// </summary>
        /// <param name="objA">入力にするオブジェクト</param>
        /// <param name="objB">出力するオブジェクト</param>
        /// <returns>データコピーが成功したか</returns>
        public Boolean AToB(Object objA, ref object objB)
        {

            // 入力がnullなら終了
            if (null != objA)
            {
                // 名前からインスタンスを推定
                if (objA.GetType().IsArray)
                {
                    // Each element is converted on its own, and a failure is stored as null, so
                    // the rebuilt array keeps the source length and element positions.
                    ArrayList arlist = new ArrayList();

                    // The array rules of SeparateObject apply here: System arrays are cast
                    // directly, and library arrays are split by a factory.
                    Object[] objArray = SeparateObject(objA);

                    foreach (Object AtoB in objArray)
                    {
                        Object tmp = null;
                        // Each element recurses: a string element comes back as itself, a library
                        // element as a new counterpart, and a null element fails and becomes null.
                        if (AToB(AtoB, ref tmp))
                        {
                            arlist.Add(tmp);
                        }
                        else
                        {
                            arlist.Add(null);
                        }
                    }
                    // objB is overwritten even when the result is null, so after this branch
                    // returns false the caller's variable is null. CopyTo does not write such a
                    // value back. An empty source array, all-null results, and an element type
                    // that ToArrayObject does not list all end here.
                    objB = ToArrayObject(arlist);
                    if (null == objB)
                    {
                        // 要素0個の配列を返した場合
                        return false;
                    }
                }
                else
                {
                    // The counterpart type is found by name: InstanceObject passes objA's full
                    // name through ConvertFullName, so a message object yields an SDK object of
                    // the renamed type, and the other way round. Any value passed in through objB
                    // is replaced here.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (null == objB)
                    {
                        return false;
                    }

                    // パブリックプロパティ全部にデータをコピー
                    if (null == objA.GetType() || null == objB.GetType())
                    {
                        return false;
                    }

                    // Properties are copied only when the short class names agree. The namespaces
                    // may differ, and that is how a message type and its SDK counterpart with the
                    // same class name are paired. If the names differ, nothing is copied, and the
                    // new object is still returned with true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // 1段階目？
                        if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // System types are not rebuilt: the destination receives the same
                            // object. Strings cannot change, so sharing them has no side effect,
                            // but a NetworkCredential ends up as one instance used by both sides.
                            objB = objA;
                            return true;
                        }
                        else
                        {
                            // Public properties are matched by name on the counterpart, and
                            // properties it lacks are skipped. There is no visited set, so an
                            // object reachable along two paths is copied twice.
                            foreach (PropertyInfo p in objA.GetType().GetProperties())
                            {
                                PropertyInfo pp = objB.GetType().GetProperty(p.Name);
                                if (null != pp)
                                {
                                    // 再帰呼出しするために返却してから代入する
                                    object temp = pp.GetValue(objB, null);
                                    // The recursion decides the property's new value. If it fails,
                                    // for example because the source value is null, the
                                    // counterpart's property keeps whatever the factory gave it,
                                    // because pp.SetValue runs only on success.
                                    if (AToB(p.GetValue(objA, null), ref temp))
                                    {
                                        // The value set here is either a new counterpart, a typed
                                        // array from ToArrayObject, or, for System values, the
                                        // source object itself.
                                        pp.SetValue(objB, temp, null);
                                    }
                                }
                            }
                        }
                    }
                }
                // Reaching this point counts as success even when no property was copied,
                // including the case where the short names differed.
                return true;
            }
            // A null source is a failure, and objB is left exactly as it was passed in.
            return false;
        }
    }
}
