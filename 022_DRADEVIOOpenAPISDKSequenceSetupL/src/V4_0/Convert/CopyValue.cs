/*
 * Copies values by reflection between two parallel families of data types: those under the
 * MessageSetup4_0Library namespaces and their counterparts under SequenceSetupLibrary. It works in
 * either direction. CopyTo walks a two-column table of dotted property paths: GetTargetObject
 * reads each source value, AToB converts it, and SetValue writes the result into the output
 * object. AToB recurses through properties and arrays, using SeparateObject to split arrays,
 * InstanceObject with ConvertFullName to create the counterpart object, and ToArrayObject to
 * rebuild a typed array. The namespace headers fixed by the constructor, and the public flags
 * bOutFlg and bOutFlg2, steer every name translation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// コピー処理（底）
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// MessageSetupライブラリのメッセージヘッダ文字列
        /// </summary>
        private String strMessageHeader;

        /// <summary>
        /// SequenceSetupライブラリのメッセージヘッダ文字列
        /// </summary>
        private String strSdkIFHeader;

        /// <summary>
        /// custom/get
        /// </summary>
        public Boolean bOutFlg;
        /// <summary>
        /// customcontrol/get
        /// </summary>
        public Boolean bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">対象のインターフェース定義項目としてマージするかどうか。
        /// false：DRADEVIO.OpenAPISDK.MessageSetup_4_0Library.IF
        /// true ：DRADEVIO.OpenAPISDK.MessageSetup_4_0Library.Define
        /// </param>
        public CopyValue(Boolean bDefineItems)
        {
            // The flag picks which pair of namespace prefixes ConvertFullName uses for the whole
            // life of the object: the Define family when true, the IF family when false. Both
            // prefixes end with a dot, so each concatenation in ConvertFullName, such as
            // strMessageHeader + "StatusInfoNS", names a namespace directly under the header. A
            // type from the family not chosen matches no rule and passes through ConvertFullName
            // unchanged. This constructor does not assign bOutFlg or bOutFlg2, so both keep the C#
            // default of false until a caller sets them.
            if (bDefineItems)
            {
                // Define pair: a name such as ...MessageSetup4_0Library.Define.StatusInfoNS.X is
                // turned into ...SequenceSetupLibrary.Define.StatusInfoNS.X, and the reverse. Only
                // ConvertFullName reads these prefixes; the switch in ToArrayObject spells out IF
                // names and does not depend on them.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // IF pair, the same prefixes the parameterless constructor sets. The cases in
                // ToArrayObject are all IF type names, so arrays are rebuilt for this family only.
                // An array whose elements belong to the Define family reaches no case there and is
                // reported as a failed conversion.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// custom/getモードのデフォルトオンストラクたです
        /// 都度切り替えて使用する
        /// </summary>
        public CopyValue()
        {
            // Gives the same state as CopyValue(false), with both special mappings explicitly off.
            // The flags are public and ConvertFullName reads them on every call. A caller can
            // therefore set bOutFlg before a copy involving AppReqExtSetCustomControlNS, or
            // bOutFlg2 before one involving AppResExtGetCustomControlNS, and clear it afterwards,
            // all on the same object without creating a new one.
            bOutFlg  = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// 完全修飾名を取得する
        /// </summary>
        /// <param name="s">フルネーム</param>
        /// <returns>完全修飾名</returns>
        private string ConvertFullName(string s)
        {
            // While bOutFlg is true, ControlList and CustomSetting of the message namespace
            // AppReqExtSetCustomControlNS are paired with the shared SDK types in
            // Common.CustomSettingNS instead of the general rules below. Only exact full names
            // match here, so other nested types of either namespace fall through. Without the
            // flag, message AppReqExtSetCustomControlNS.CustomSetting reaches the rule for that
            // namespace and becomes SDK ReqSetCustomControlNS.CustomSetting. SDK
            // Common.CustomSettingNS.CustomSetting reaches the final Common rule and becomes
            // message Common.CustomSettingNS.CustomSetting.
            if (bOutFlg == true)
            {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";

                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Reverse direction of the same pairing. This block runs before the bOutFlg2
                // block, so when both flags are true the SDK Common.CustomSettingNS names map back
                // to AppReqExtSetCustomControlNS. The matching reverse checks under bOutFlg2 are
                // then never reached for them, and the set-request namespace takes precedence.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }

                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }

            }
            // While bOutFlg2 is true, the same two SDK types are paired with
            // AppResExtGetCustomControlNS instead. One shared SDK type can thus stand for either
            // message namespace, depending on which flag the caller has set. With only bOutFlg2
            // set, message AppResExtGetCustomControlNS.ControlList becomes SDK
            // Common.CustomSettingNS.ControlList rather than ResGetCustomControlNS.ControlList,
            // which the general rule further down would give.
            if (bOutFlg2 == true)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";

                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";

                }
                // These two reverse checks return the get-response names only when bOutFlg is
                // false. When bOutFlg is true, the block above has already returned for exactly
                // the same strings.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";

                }

                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // From here on, the first rule whose prefix appears anywhere in the name wins, and
            // Replace swaps every occurrence. Nested type names keep their suffix. For example,
            // "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtRebootNS.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.X". Each pair of checks
            // covers both directions, so the same method translates message names to SDK names and
            // back.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // IndexOf returns -1 when the text is absent, so the test succeeds for a match at
                // any position, not only at the start. The searched text always begins with a full
                // header, so a name can only match rules of the family chosen by the constructor.
                // Replace returns a new string and leaves s untouched.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // Example: ...MessageSetup4_0Library.IF.AppResExtSetAccountMapConfigurationNS.Y
                // becomes ...SequenceSetupLibrary.IF.ResSetAccountMapConfigurationNS.Y. The
                // message side adds App and Ext around the Req or Res marker, and most pairs below
                // follow this same pattern.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            // Each searched text ends in NS, so a rule covers exactly one namespace segment.
            // ReqGetAccountMapNS, checked further down, is not contained in
            // ReqGetAccountMapConfigurationNS, because Configuration follows Map. The
            // configuration rules and the plain account map rules therefore never capture each
            // other's names, whatever their relative order.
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
            // Device setting pairs follow the App/Ext pattern in both Get and Set forms, request
            // and response. Within a group the searched texts differ in a letter before NS, for
            // example ReqGet against ResGet. That makes the four checks of a group independent of
            // their order.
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
            // The account map group repeats the configuration group without the word
            // Configuration. For example, SDK ...SequenceSetupLibrary.IF.ResSetAccountMapNS.Z goes
            // back to ...MessageSetup4_0Library.IF.AppResExtSetAccountMapNS.Z, with the nested
            // type name Z kept.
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
            // Restriction list rules: Get and Set each have request and response pairs, eight
            // checks in all, in the App/Ext pattern. For example,
            // ...IF.AppReqExtGetRestrictionListNS.X becomes ...IF.ReqGetRestrictionListNS.X.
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
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Application registration does not follow the App/Ext pattern: message
                // AppReqExtSetApplicationNS becomes SDK ReqApplicationRegistrationNS, so the
                // reverse check searches for the SDK spelling. This rule cannot catch
                // AppReqExtSetApplicationDetailsNS, checked next, because SetApplicationNS does
                // not occur inside SetApplicationDetailsNS.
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
            // Only the request side of SetApplicationDetails has rules, while DeleteApplication
            // and GetApplicationDetails have request and response pairs. All of them keep the
            // suffix after the namespace and follow the App/Ext pattern.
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
            // Only the response namespace of the application list has a pair, so a request-side
            // AppReqExtGetApplicationListNS name matches no rule and comes back unchanged.
            // GetCustomApplicationSetting has the same one-sided shape with only response rules.
            // SetCustomApplicationSetting, further down, has only request rules.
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
            // A nested type of AppResExtGetCustomControlNS lands here when the exact checks under
            // bOutFlg2 did not take it, or whenever bOutFlg2 is false. It moves to
            // ResGetCustomControlNS with its suffix kept. For example, ControlList becomes
            // ...SequenceSetupLibrary.IF.ResGetCustomControlNS.ControlList.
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
            // Device information breaks the pattern on the SDK side: message
            // AppResExtGetDeviceInfoNS maps to SDK DeviceInfoNS, with no Res or Get. The searched
            // text is the header followed at once by DeviceInfoNS. It therefore does not match the
            // SDK Common.InputDeviceInformationNS or any name where similar words appear later in
            // the path.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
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
            // Browser certificate groups: the list, single certificate and application certificate
            // namespaces differ before NS. GetBrowserCertificateListNS and
            // GetBrowserApplicationCertificateNS therefore never overlap, and each keeps its own
            // request and response pair.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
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
            // Nested types of the set-custom-control namespaces are translated here: any type
            // other than the two exact names handled under bOutFlg, or all of them when bOutFlg is
            // false. The response rules come before the request ones. The order has no effect,
            // because Res and Req differ inside the searched text.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            // Set icon rules list the response pair first. GetIcon has its own request and
            // response pairs further up, and the two groups differ in Get and Set before NS, so
            // they cannot capture each other's names.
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
            // Language data names keep the App/Ext pattern. Their nested types Control, Selection,
            // LinkButton, Screen and the ScreenList types translate with the suffix kept. That is
            // what lets ToArrayObject find the counterpart cases under ReqSetLanguageDataNS and
            // ResGetLanguageDataNS.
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
            // Deleting language data has only request rules. A name in
            // AppResExtDeleteLanguageDataNS matches nothing here and comes back unchanged at the
            // end of the method.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            // The next three namespaces have the same segment on both sides, so only the header
            // changes. For example, ...MessageSetup4_0Library.IF.StatusInfoNS.StatusErrorInfo
            // becomes ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo, which matches the
            // paired StatusErrorInfo cases in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            // This rule is checked before the broad Common rule below. For a name in
            // CommonLibrarySettingNS, both rules would give the same result string.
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
            // Catch-all for every namespace whose segment after the header begins with Common,
            // such as Common.ControlNS.Selection or Common.AccountMapNS.FaxMap, which sit under
            // the same path in both families. It matches any such name, so a more specific Common
            // mapping placed after it would never be reached. The flag blocks at the top depend on
            // running before it for Common.CustomSettingNS.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            // If this last check also fails, the name comes back unchanged. That is the case for
            // system names such as System.String or System.Int32, for names of the header family
            // not chosen by the constructor, and for namespaces without a rule. InstanceObject
            // then hands such a name to a factory as it stands.
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            //値の変更はない
            return s;
        }

        /// <summary>
        /// Clasを変換する（ArrayList TO Array）
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>Array</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list gives null. An empty list fails the Count test and drops to the final
            // return null, so an empty source array makes AToB report failure. CopyTo then leaves
            // the destination property as it was.
            if (ar == null)
            {
                return null;
            }
            else if (0 < ar.Count)
            {
                // The element type is taken from the first non-null entry, because AToB stores
                // null at positions whose element could not be converted. If every entry is null,
                // there is no type to build an array of, and the method returns null.
                Object obj = null;

                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                if (obj == null)
                {
                    return null;
                }
                // A typed array is needed because PropertyInfo.SetValue only accepts a value
                // assignable to the property type. An ArrayList or object[] is not assignable to a
                // property declared as, say, Selection[]. Each case allocates ar.Count slots and
                // casts every entry, so null entries stay null at their own positions. An entry of
                // another class than the first raises InvalidCastException. A type with no case
                // leaves the switch and reaches return null.
                switch (obj.GetType().FullName)
                {
                    // Strings come through AToB unchanged by reference, so a string array is
                    // rebuilt as string[] holding the same elements in the same order.
                    case "System.String":
                        string[] tmpArray = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpArray[i] = (string)ar[i]; }
                        return tmpArray;
                    // Cases come in pairs, one per family, because a copy can run from message
                    // types to SDK types or back. The element type seen here is the counterpart
                    // created by InstanceObject. Example: a message Common.ControlNS.Selection[]
                    // source produces SDK Selection elements, which hit the case right after this
                    // one.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Selection[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonControlNSSelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonControlNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Selection)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonControlNSSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonControlNSSelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonControlNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonControlNSSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonControlNSControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonControlNSControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonControlNSControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Control[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonControlNSControlArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonControlNSControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ControlNS.Control)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonControlNSControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.LinkButtonNS.LinkButton[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonLinkButtonNSLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonLinkButtonNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonLinkButtonNSLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonLinkButtonNSLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonLinkButtonNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonLinkButtonNSLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonCustomSettingNSCustomSettingArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonCustomSettingNSCustomSettingArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonCustomSettingNSCustomSettingArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.CustomSettingNS.CustomSetting[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonCustomSettingNSCustomSettingArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonCustomSettingNSCustomSettingArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.CustomSettingNS.CustomSetting)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonCustomSettingNSCustomSettingArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetApplicationListNSApplicationRegistrationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetApplicationListNSApplicationRegistrationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetApplicationListNSApplicationRegistrationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetApplicationListNSApplicationRegistrationArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetApplicationListNSApplicationRegistrationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetApplicationListNSApplicationRegistrationArray;
                    // With bOutFlg set, ConvertFullName pairs this message type with SDK
                    // Common.CustomSettingNS.CustomSetting. Converting an SDK CustomSetting array
                    // then produces elements that land in this case. Converting the other way
                    // lands in the SDK Common CustomSetting case a few lines above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetCustomControlNSCustomSettingArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetCustomControlNSCustomSettingArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetCustomControlNSCustomSettingArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ScreenNS.Screen[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonScreenNSScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonScreenNSScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ScreenNS.Screen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonScreenNSScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonScreenNSScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonScreenNSScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonScreenNSScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusErrorInfo[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFStatusInfoNSStatusErrorInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFStatusInfoNSStatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFStatusInfoNSStatusErrorInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFStatusInfoNSStatusErrorInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFStatusInfoNSStatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFStatusInfoNSStatusErrorInfoArray;
                    // The authentication and print function types under Common are paired by the
                    // catch-all Common rule of ConvertFullName. Each SDK case here has a message
                    // case with the same path after the header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAuthenticationDeviceNSAuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAuthenticationDeviceNSAuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAuthenticationDeviceNSAuthenticationDeviceArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAuthenticationDeviceNSAuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAuthenticationDeviceNSAuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAuthenticationDeviceNSAuthenticationDeviceArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAuthenticationInformationNSAuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAuthenticationInformationNSAuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAuthenticationInformationNSAuthenticationServerInformationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAuthenticationInformationNSAuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAuthenticationInformationNSAuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAuthenticationInformationNSAuthenticationServerInformationArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSInterpreterInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSInterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSInterpreterInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSInterpreterInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSInterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSInterpreterInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSRawPortInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSRawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSRawPortInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSRawPortInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSRawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSRawPortInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSQueueArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSQueueArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSQueueArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Queue[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSQueueArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSQueueArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSQueueArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSPrinterUriArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSPrinterUriArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSPrinterUriArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSPrinterUriArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSPrinterUriArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSPrinterUriArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSOperationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSOperationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonPrintFunctionInformationNSOperationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Operation[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSOperationArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSOperationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonPrintFunctionInformationNSOperationArray;
                    // Language data types are listed per namespace rather than under Common,
                    // because ConvertFullName maps AppReqExtSetLanguageDataNS to
                    // ReqSetLanguageDataNS and AppResExtGetLanguageDataNS to ResGetLanguageDataNS.
                    // Each message case in this group has its SDK partner among the other cases,
                    // for Control, Selection, LinkButton and Screen, plus the two ScreenList types
                    // on the request side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Control[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSControlArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Selection[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSSelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSSelectionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSSelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Control[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSControlArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Control)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Selection[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSSelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSSelectionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.LinkButton[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSSelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSLinkButtonArray;
                    // Detail setting, document account and special address types also come in
                    // pairs under Common. Their order among the cases has no effect, because a
                    // switch on a string matches exactly one label.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSControlStateArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSControlStateArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSControlStateArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ControlState[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSControlStateArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSControlStateArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ControlState)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSControlStateArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDocumentAccountListNSDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDocumentAccountListNSDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDocumentAccountListNSDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDocumentAccountListNSDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDocumentAccountListNSDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDocumentAccountListNSDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonSpecialAddressAccountListNSSpecialAddressAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonSpecialAddressAccountListNSSpecialAddressAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonSpecialAddressAccountListNSSpecialAddressAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonSpecialAddressAccountListNSSpecialAddressAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonSpecialAddressAccountListNSSpecialAddressAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonSpecialAddressAccountListNSSpecialAddressAccountArray;
                    // The account map element types sit under Common.AccountMapNS in both
                    // families, so the catch-all Common rule pairs them. The AccountMap request
                    // and response namespaces, by contrast, have rules of their own.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSScanDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSScanDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSScanDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSScanDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSScanDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSScanDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonShortCutListNSShortCutArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonShortCutListNSShortCutArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonShortCutListNSShortCutArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ShortCutListNS.ShortCut[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonShortCutListNSShortCutArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonShortCutListNSShortCutArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ShortCutListNS.ShortCut)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonShortCutListNSShortCutArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSScreenPartsArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSScreenPartsArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSScreenPartsArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenParts[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSScreenPartsArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSScreenPartsArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenParts)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSScreenPartsArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFResGetLanguageDataNSScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Screen[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppResExtGetLanguageDataNSScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Screen[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenListScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenListScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenListScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenListScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenListScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenListScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenListLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenListLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFReqSetLanguageDataNSScreenListLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenListLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenListLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFAppReqExtSetLanguageDataNSScreenListLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSScreenPartsControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSScreenPartsControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDetailSettingNSScreenPartsControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenPartsControl[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSScreenPartsControlArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSScreenPartsControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDetailSettingNSScreenPartsControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDocumentSizeListNSDocumentSizeArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDocumentSizeListNSDocumentSizeArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonDocumentSizeListNSDocumentSizeArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentSizeListNS.DocumentSize[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDocumentSizeListNSDocumentSizeArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDocumentSizeListNSDocumentSizeArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonDocumentSizeListNSDocumentSizeArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonSpecialAddressListNSSpecialAddressArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonSpecialAddressListNSSpecialAddressArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonSpecialAddressListNSSpecialAddressArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressListNS.SpecialAddress[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonSpecialAddressListNSSpecialAddressArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonSpecialAddressListNSSpecialAddressArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonSpecialAddressListNSSpecialAddressArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonMediaInfoNSMediaInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonMediaInfoNSMediaInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonMediaInfoNSMediaInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.MediaInfoNS.MediaInfo[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonMediaInfoNSMediaInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonMediaInfoNSMediaInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.MediaInfoNS.MediaInfo)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonMediaInfoNSMediaInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonInputDeviceInformationNSInputDeviceArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonInputDeviceInformationNSInputDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonInputDeviceInformationNSInputDeviceArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.InputDeviceInformationNS.InputDevice[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonInputDeviceInformationNSInputDeviceArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonInputDeviceInformationNSInputDeviceArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonInputDeviceInformationNSInputDeviceArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSFaxMapArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSFaxMapArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSFaxMapArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxMap[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSFaxMapArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSFaxMapArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxMap)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSFaxMapArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSFaxDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSFaxDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonAccountMapNSFaxDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSFaxDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSFaxDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonAccountMapNSFaxDocumentAccountArray;
                    // Browser certificate details and general document accounts complete the list.
                    // An array of any other element type, Define-family types included, is not
                    // rebuilt and ends in null.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonBrowserCertificateDetailsNSBrowserCertificateDetailsArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonBrowserCertificateDetailsNSBrowserCertificateDetailsArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonBrowserCertificateDetailsNSBrowserCertificateDetailsArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonBrowserCertificateDetailsNSBrowserCertificateDetailsArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonBrowserCertificateDetailsNSBrowserCertificateDetailsArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonBrowserCertificateDetailsNSBrowserCertificateDetailsArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonGeneralDocumentAccountListNSGeneralDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonGeneralDocumentAccountListNSGeneralDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKSequenceSetupLibraryIFCommonGeneralDocumentAccountListNSGeneralDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonGeneralDocumentAccountListNSGeneralDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonGeneralDocumentAccountListNSGeneralDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i]; }
                        return tmpDRADEVIOOpenAPISDKMessageSetup4_0LibraryIFCommonGeneralDocumentAccountListNSGeneralDocumentAccountArray;
                }
            }

            // Reached for an empty list and for an element type that no case names. AToB treats
            // the null as a failed conversion, so the destination keeps its old value.
            return null;
        }


        /// <summary>
        /// Targetのオブジェクトを返します。
        /// </summary>
        /// <param name="target">通信クラスのprivateフィールドの、targetで指定した名称のインスタンスが返されます。</param> 
        /// <returns>通信クラスのprivateフィールドでtargetで指定した名称のインスタンスが返されます。</returns> 
        private object GetTargetObject(string target, Object obj)
        {
            // objPath grows by one object per path segment, so objPath[i - 1] is the object that
            // owns the property named by segment i.
            ArrayList objPath = new ArrayList();
            // Segment 0 stands for the root object itself and is never looked up here; only CopyTo
            // compares it, and only for the destination path. Example: with target
            // "Src.Header.Name", the walk reads obj.Header and then Header.Name. A single-segment
            // target such as "Src" skips the loop and returns obj.
            string[] tgtInfo = target.Split(new char[] { '.' });

            //最上位階層
            objPath.Add(obj);
            // The loop starts at 1 because segment 0 is the root's name. An empty target string
            // splits into one empty segment, so it too returns obj unchanged.
            for (int i = 1; i < tgtInfo.Length; i++)
            {
                // Type.GetProperty(string) finds public properties by exact, case-sensitive name.
                // A segment that names a field, a non-public member or a misspelt property gives
                // null, and the whole lookup then returns null without throwing.
                PropertyInfo pi = objPath[i - 1].GetType().GetProperty(tgtInfo[i]);
                if (pi == null)
                {
                    return null;
                }
                // A property that exists but holds null also ends the walk with null, so the
                // caller cannot tell a missing path from an empty value. In CopyTo both lead AToB
                // to return false, and the row copies nothing.
                object o = pi.GetValue(objPath[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                objPath.Add(o);
            }
            // The last entry is the leaf value; for a path of n segments that resolves fully,
            // objPath holds n objects.
            return objPath[objPath.Count - 1];
        }

        /// <summary>
        /// オブジェクトを生成して返す。
        /// </summary>
        /// <param name="typeName">typeNameで指定した基底クラス側名称で返されます。</param>
        /// <returns>typeNameで指定した派生クラス側名称で返されます。</returns>
        private Object InstanceObject(string typeName)
        {
            // Strings need no factory. The empty string only serves as an object whose type Name
            // is String, and AToB then drops it in favour of the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // The fresh credential likewise only satisfies the Name check in AToB. Because its
                // full name begins with System., AToB replaces it with the source credential, so
                // source and destination end up referring to the same NetworkCredential object.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_0Library"))
            {
                // The test above looks for the library name without IF or Define, so names from
                // both message families come here. The name is first turned into its SDK
                // counterpart by ConvertFullName, and then passed to Create on the Instance
                // factory. Example: ...MessageSetup4_0Library.IF.Common.ControlNS.Control becomes
                // ...SequenceSetupLibrary.IF.Common.ControlNS.Control before the call.
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name, SDK types included, goes to the MessageSetup4_0Library factory
                // after translation into the message family. Names that ConvertFullName leaves
                // alone, such as System.Int32, reach Create unchanged. Whatever Create returns for
                // them decides the outcome, since AToB stops with false on null.
                MessageSetup4_0Library.Instance messageFactory = new MessageSetup4_0Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
            
            
        }

        /// <summary>
        /// オブジェクトを分割して返す。
        /// </summary>
        /// <param name="obj">objで指定した基底クラス側名称で返されます。</param>
        /// <returns>objで指定した派生クラス側名称で返されます。</returns>
        private object[] SeparateObject(Object obj)
        {
            // A null input yields null; AToB only calls this for a non-null array.
            if (obj == null)
            {
                return null;
            }
            else if (8 <= obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // Arrays of system types, such as string[] whose full name is System.String[], are
                // returned directly as object[]. The cast relies on array covariance, which holds
                // for arrays of reference-type elements. The length test keeps Substring(0, 7)
                // within range.
                return (Object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_0Library"))
            {
                // Arrays of either message family go to the same Instance factory that
                // InstanceObject uses for those names. Other arrays go to the
                // MessageSetup4_0Library factory, so splitting and creating use matching
                // factories. AToB iterates the returned object[] as the elements to convert.
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                MessageSetup4_0Library.Instance messageFactory = new MessageSetup4_0Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// クラスの配列型を生成して値をセットする
        /// </summary>
        /// <param name="obj">指定したオブジェクト</param>
        /// <param name="str">値をセットするパラメータパス</param>
        /// <param name="Value">値</param>
        /// <returns>値のコンバートに成功したならtrue</returns>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // As in GetTargetObject, objPath holds the objects along the path, and segment 0 names
            // the root, which is never looked up.
            ArrayList objPath = new ArrayList();
            objPath.Add(obj);
            System.Reflection.PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                // A name that does not resolve at any level returns false. The write happens only
                // at the last segment, so nothing in the destination has been changed by then.
                pi = objPath[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }

                // At the last segment the value is written into the object that holds the leaf
                // property; objPath[objPath.Count - 1] is the same entry as objPath[i - 1] here.
                // PropertyInfo.SetValue throws if Value is not assignable to the property type.
                // That is why AToB passes a typed array from ToArrayObject rather than an
                // ArrayList.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(objPath[objPath.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist in the destination, because this
                    // method never creates them. Example: for path "Dst.Header.Name" with
                    // output.Header null, it returns false and writes nothing.
                    Object o = pi.GetValue(objPath[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    objPath.Add(o);
                }
            }
            // True is also returned for a one-segment path, where the loop never runs and nothing
            // is written; CopyTo ignores the result either way.
            return true;
        }

        /// <summary>
        /// JOB構造体Aから構造体B（SDKのメソッドの引数と戻り値）へのデータのコピーを行います。
        /// </summary>
        /// <param name="bTo">コピー方向</param>
        /// <param name="table">コピー対象のパス表</param>
        /// <param name="input">コピー前の構造体</param>
        /// <param name="output">コピー後の構造体</param>
        public void CopyTo(Boolean bTo, string[,] table, Object input, Object output)
        {
            // Both structures must be non-null, and each is checked before any row of the table is
            // read, so a null argument fails before any copying starts.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            else if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Columns 0 and 1 of each row hold paths into the two structures. With bTo true,
            // column 1 is read and column 0 written; with false, the reverse, so one table serves
            // both directions. Example: for the row {"Dst.Header.Name", "Src.Header.Name"},
            // CopyTo(true, ...) copies input.Header.Name into output.Header.Name, provided
            // output's type is named Dst.
            int iFrom = 0;
            int iTo = 0;
            if (bTo)
            {
                iFrom = 1;
            }
            else
            {
                iTo = 1;
            }

            // Array.Length counts every cell of the two-dimensional table, so halving it gives the
            // row count for a two-column table. A 3 by 2 table has Length 6 and gives 3
            // iterations. Rows run top to bottom, so when two rows write the same destination
            // path, the later row's value is the one left in place.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // A missing property, or a null along the source path, gives objA null, which AToB
                // rejects. The row is then skipped silently, and no exception signals it.
                object objA = GetTargetObject(table[i, iFrom], input);
                object objB = null;
                // Only rows whose destination path starts with output's short type name, without
                // namespace, are applied. One table can therefore list paths for several root
                // types, and each call uses just the rows for the structure it was given. A row
                // for another type is ignored even if its source path resolves.
                if (output.GetType().Name == table[i, iTo].Split(new char[] { '.' })[0])
                {
                    objB = GetTargetObject(table[i, iTo], output);
                    // AToB builds a new object or array from objA, and only a successful
                    // conversion is written back. After a failure, the destination property keeps
                    // whatever it held before.
                    if (AToB(objA, ref objB))
                    {
                        // SetValue walks the destination path from the root again and writes only
                        // the leaf property. Intermediate destination objects stay in place, and
                        // only the final value is replaced.
                        SetValue(output, table[i, iTo].Split(new char[] { '.' }), objB);
                    }
                }
            }
        }

        /// <summary>
        /// JOBの構造体Aから構造体B（SDKのメソッドの引数と戻り値）へのデータのコピーを行います。
        /// </summary>
        /// <param name="objA">コピー前の構造体</param>
        /// <param name="objB">コピー後の構造体</param>
        /// <returns>コピーしたならtrue</returns>
        public Boolean AToB(Object objA, ref Object objB)
        {
            // A null source is the one case that returns false at once, without touching objB.
            // Every non-null source ends in true, unless creating the counterpart object or array
            // fails.
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    ArrayList aryTmp = new ArrayList();
                    // The array is split into its elements by SeparateObject, which picks a
                    // factory by family from the array's type name.
                    object[] src = SeparateObject(objA);
                    foreach (object o in src)
                    {
                        object tmpB = null;
                        // Each element is converted recursively. An element that fails, a null
                        // element included, is kept as a null entry, so the result has the same
                        // length and order as the source. Example: three elements whose middle one
                        // is null give a three-slot array with null in the middle.
                        if (AToB(o, ref tmpB))
                        {
                            aryTmp.Add(tmpB);
                        }
                        else
                        {
                            aryTmp.Add(null);
                        }
                    }
                    // ToArrayObject picks the element type from the first converted element. An
                    // empty source, all-null results or a type without a case give null, which is
                    // reported as failure, so the caller leaves the destination unchanged.
                    objB = ToArrayObject(aryTmp);
                    if (objB == null)
                    {
                        return false;
                    }
                }
                else
                {
                    // For a single object, the counterpart is created from the source's full type
                    // name, which InstanceObject translates into the other family before asking a
                    // factory. objB is replaced by whatever InstanceObject returns, so the value
                    // objB held on entry plays no part in the result.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        // No counterpart could be made, so the caller keeps its existing
                        // destination value.
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Properties are copied only when the two short type names agree, the usual
                    // case, since ConvertFullName rewrites only the namespace part. If they
                    // differ, the new object is left as it came from the factory, and the call
                    // still reports success at the end.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        //クラスのStringのときはコピーを行わ| Stringが派生クラスでもOK（down-castok!）
                        if (7 <= objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // For a type whose full name begins with System., the created
                            // placeholder is discarded and the source object itself is used; the
                            // 7-character guard keeps Substring in range. Strings are used by
                            // reference. A reference type such as NetworkCredential ends up as one
                            // object shared by source and destination.
                            objB = objA;
                            return true;
                        }

                        //プロパティを走査していく
                        foreach (PropertyInfo piSrc in objA.GetType().GetProperties())
                        {
                            // Every public property of the source type is matched by name on the
                            // destination type. A source property with no same-named destination
                            // property is skipped. Destination properties without a source
                            // counterpart keep the values the factory gave them.
                            PropertyInfo piDest = objB.GetType().GetProperty(piSrc.Name);
                            if (piDest != null)
                            {
                                object tmpB = piDest.GetValue(objB, null);
                                // The property value is converted recursively, so nested objects
                                // and arrays are rebuilt at each level. A null source value makes
                                // AToB return false, and the destination property keeps its value;
                                // the same holds for an array that converts to null.
                                // PropertyInfo.SetValue throws if the destination property has no
                                // setter.
                                if (AToB(piSrc.GetValue(objA, null), ref tmpB))
                                {
                                    piDest.SetValue(objB, tmpB, null);
                                }
                            }
                        }
                    }
                }
                // Reached for every non-null source that got past creation, including the branch
                // where the type names differed and nothing was copied.
                return true;
            }
            // Only a null source ends here; objB is returned exactly as the caller passed it.
            return false;
        }
    }
}
