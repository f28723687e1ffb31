/*
 * Copies data by reflection between two parallel families of generated message types: one under
 * the MessageSetup4_10Library namespace and one under SequenceSetupLibrary. CopyTo walks a
 * two-column table of dotted property paths. For each row it reads the source value with
 * GetTargetObject, converts it with the recursive AToB, and writes the result through SetValue.
 * AToB makes each counterpart object by turning the source type's full name into the other
 * family's name with ConvertFullName, then has a factory in InstanceObject create it and copies
 * same-named properties. Arrays are split by SeparateObject and rebuilt as typed arrays by
 * ToArrayObject. The two prefixes chosen at construction and the two public flags, set before
 * CopyTo runs, decide every name ConvertFullName produces.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Net;
using System.Reflection;

using SDK = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Holds the naming state that ConvertFullName reads on every call: the two namespace prefixes
    /// and the two flags. Conversions within one CopyTo run all see the same mapping only if the
    /// flags are left unchanged until it returns, because nested objects and array elements are
    /// created lazily during the recursion.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the MessageSetup4_10Library side, ending in a dot. Every search
        /// string in ConvertFullName is this prefix followed directly by a namespace segment, so a
        /// rule only matches a segment that sits right after the prefix.
        /// </summary>
        private String strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SequenceSetupLibrary side. Neither prefix contains the other, so
        /// a rule searching for one never fires on a name that only carries the other. Each name
        /// therefore meets either forward rules or reverse rules, never both.
        /// </summary>
        private String strSdkIFHeader;
        /// <summary>
        /// 対象メソッド変更フラグ(入替)
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// 対象メソッド変更フラグ
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Picks the ".Define." namespaces when bDefineItems is true and the ".IF." namespaces
        /// otherwise. The flags are not assigned here and keep the C# default of false. Only
        /// ConvertFullName reads these prefixes. The library test in InstanceObject and
        /// SeparateObject and the type names listed in ToArrayObject are fixed strings, so an array
        /// whose elements are Define types matches no case in ToArrayObject and converts to null.
        /// </summary>
        public CopyValue(Boolean bDefineItems)
        {
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Sets the ".IF." prefixes on both sides and clears both flags, which leaves the object in
        /// the same state as CopyValue(false).
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// 変換先のフルネーム取得
        /// </summary>
        /// <param name="s">変換元のフルネーム</param>
        /// <returns>変換先のフルネーム</returns>
        private String ConvertFullName(String s)
        {
            // Method change (return value)
            if (bOutFlg)
            {
                // With bOutFlg set, the nested ControlList and CustomSetting types of the
                // AppReqExtSetCustomControlNS message map to the shared Common.CustomSettingNS
                // types instead of staying in ReqSetCustomControlNS. Common.CustomSettingNS names
                // map back to this message's nested types. Matching here is by exact equality, so
                // a name with anything appended, such as an array suffix "[]", skips these
                // branches and falls through to the prefix rules below.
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
                    // This reverse rule sits in the bOutFlg block, which runs before the bOutFlg2
                    // block. When both flags are set, a Common.CustomSettingNS.ControlList name
                    // becomes the AppReqExtSetCustomControlNS type and never the
                    // AppResExtGetCustomControlNS one.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // bOutFlg2 does the same for the nested types of the AppResExtGetCustomControlNS
            // response. The test is independent of bOutFlg, but when the first block matched, the
            // method has already returned, so this block only sees names the first block left
            // alone.
            if (bOutFlg2)
            {
                // Exact match on the message-side name, so with bOutFlg2 set a ControlList nested
                // in the get-custom-control response becomes the
                // Common.CustomSettingNS.ControlList type on the SequenceSetupLibrary side, not
                // ResGetCustomControlNS.ControlList.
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

            // Each branch swaps only the namespace prefix and keeps the rest of the name. For
            // example, the message type
            // "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtRebootNS.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.X", and the reverse branch
            // maps it back. The first matching branch wins, so order matters wherever one searched
            // name contains another.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // String.Replace rewrites every occurrence of the matched prefix in s. Anything
                // after the namespace segment passes through unchanged, including the nested class
                // name and a trailing "[]" on array names. For example, the message header
                // followed by "AppReqExtSetAccountMapConfigurationNS.X[]" becomes the
                // SequenceSetupLibrary header followed by "ReqSetAccountMapConfigurationNS.X[]".
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // Request namespaces named AppReqExt... pair with Req..., and response namespaces
                // named AppResExt... pair with Res.... The forward and reverse rule for each
                // namespace sit next to each other, so a name converted one way and then back
                // returns to its original text.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // The search string ending in "AppReqExtGetAccountMapNS" is not contained in the
                // AccountMapConfiguration names tested earlier, because the text after
                // "AccountMap" differs. The relative order of these two groups of rules therefore
                // changes no result.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                // Restriction-list rules cover get and set in both directions. The four
                // message-side names differ only in Req or Res and Get or Set, and none contains
                // another, so their order among themselves does not matter.
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Here the namespace segment itself is renamed rather than only re-prefixed. The
                // message side's AppReqExtSetApplicationNS pairs with ReqApplicationRegistrationNS
                // on the SequenceSetupLibrary side. The reverse rule restores the original
                // segment, so a round trip gives back the starting name.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                // Same rename for the response: AppResExtSetApplicationNS maps to
                // ResApplicationRegistrationNS and back.
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // The application-list response maps to ResGetApplicationListNS. Its nested
                // ApplicationRegistration type keeps its short name, which is what lets AToB pair
                // the two element types and ToArrayObject rebuild arrays of either one.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // With neither flag set, nested ControlList and CustomSetting types of the
                // get-custom-control response reach these prefix rules and stay inside
                // ResGetCustomControlNS. Only the exact names at the top of the method are
                // diverted to Common.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // The device-information response maps to a SequenceSetupLibrary namespace named
                // just DeviceInfoNS, without any Req or Res part. Every search string begins with
                // a full header, so the reverse test matches only a namespace directly under that
                // header, not another segment that merely ends in DeviceInfoNS.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                // Browser certificate rules come in three groups: list, single certificate and
                // application certificate. None of their message-side names contains another after
                // the header, so each name reaches exactly one of them.
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // Set-custom-control request names reach this rule whenever bOutFlg is off. With
                // bOutFlg on, they reach it when they are anything other than the two exact nested
                // names handled at the top of the method.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                // Language-data rules cover get, set and delete. The nested Control, Selection,
                // LinkButton and Screen types keep their short names, which the language-data
                // cases in ToArrayObject depend on.
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
            {
                // Device report messages carry the DevRptExt prefix on the message side and Rpt on
                // the SequenceSetupLibrary side. Only the prefix part of the segment is renamed.
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // For DeviceCommunicationSettingNS, CommonLibrarySettingNS and StatusInfoNS, the
                // namespace segment is the same on both sides, so only the header changes.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // This rule comes before the plain "Common" rule below, which would also match
                // these names because "Common" is a prefix of "CommonLibrarySettingNS". Both rules
                // give the same output here, since each keeps the segment unchanged.
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Catches every name in a namespace whose segment starts with "Common" and was not
                // handled above, such as Common.ControlNS.Selection or
                // Common.CustomSettingNS.CustomSetting. When neither flag diverts them,
                // Common.CustomSettingNS names pass through here and stay within Common on the
                // other side.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                // The delete-icon rules come after the Common rules. Their segments do not start
                // with "Common", so the earlier rule does not shadow them.
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            }
            // A name that matches no rule comes back unchanged, for example "System.String" or a
            // type outside both headers. InstanceObject then hands that same name to a factory.
            return s;
        }

        /// <summary>
        /// List->Object 変換（Array専用）
        /// </summary>
        /// <param name="ar">変換元リスト</param>
        /// <returns></returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB reports as a failed array copy, so CopyTo leaves
            // the destination property as it was.
            if (ar == null)
            {
                return null;
            }

            // An empty list skips the block and ends at the final return null, because no element
            // exists to reveal the element type.
            if (0 < ar.Count)
            {
                // The element type comes from the first non-null entry, since null entries carry
                // no type. AToB inserts those nulls for elements whose own conversion failed. For
                // entries [null, a, b], the array type comes from a.
                Object obj = null;
                //Type型取得。
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // Every entry is null, so there is no type to build an array of and the result is
                // null.
                if (obj == null)
                {
                    return null;
                }

                // Matching uses the full runtime type name, so an instance of a derived type
                // matches no case unless its own name is listed. Each case allocates an array of
                // exactly ar.Count and casts every entry to the chosen type. Null entries stay
                // null at their positions, and an entry of a different type makes the cast throw
                // InvalidCastException.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        // String is the only System type listed. An array whose element type has
                        // no case below, whatever its namespace, falls through the switch and
                        // yields null.
                        String[] s11 = new String[ar.Count]; for (int i = 0; i < ar.Count; i++) { s11[i] = (String)ar[i]; } return s11;
                    // From here the cases come in pairs, the message-side type and its
                    // SequenceSetupLibrary counterpart. This lets the same method rebuild arrays
                    // in either copy direction, since the elements in ar are already of the
                    // destination family.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ControlNS.Selection":
                        SDK.Common.ControlNS.Selection[] s12 = new SDK.Common.ControlNS.Selection[ar.Count]; for (int i = 0; i < ar.Count; i++) { s12[i] = (SDK.Common.ControlNS.Selection)ar[i]; } return s12;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        IF.Common.ControlNS.Selection[] s13 = new IF.Common.ControlNS.Selection[ar.Count]; for (int i = 0; i < ar.Count; i++) { s13[i] = (IF.Common.ControlNS.Selection)ar[i]; } return s13;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        IF.Common.ControlNS.Control[] s14 = new IF.Common.ControlNS.Control[ar.Count]; for (int i = 0; i < ar.Count; i++) { s14[i] = (IF.Common.ControlNS.Control)ar[i]; } return s14;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ControlNS.Control":
                        SDK.Common.ControlNS.Control[] s15 = new SDK.Common.ControlNS.Control[ar.Count]; for (int i = 0; i < ar.Count; i++) { s15[i] = (SDK.Common.ControlNS.Control)ar[i]; } return s15;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.LinkButtonNS.LinkButton":
                        SDK.Common.LinkButtonNS.LinkButton[] s16 = new SDK.Common.LinkButtonNS.LinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s16[i] = (SDK.Common.LinkButtonNS.LinkButton)ar[i]; } return s16;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] s17 = new IF.Common.LinkButtonNS.LinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s17[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i]; } return s17;
                    // Common.CustomSettingNS.CustomSetting is the element type produced when
                    // bOutFlg or bOutFlg2 diverts custom-control settings into Common, as well as
                    // in ordinary Common conversions.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        IF.Common.CustomSettingNS.CustomSetting[] s18 = new IF.Common.CustomSettingNS.CustomSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s18[i] = (IF.Common.CustomSettingNS.CustomSetting)ar[i]; } return s18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.CustomSettingNS.CustomSetting":
                        SDK.Common.CustomSettingNS.CustomSetting[] s19 = new SDK.Common.CustomSettingNS.CustomSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s19[i] = (SDK.Common.CustomSettingNS.CustomSetting)ar[i]; } return s19;
                    // ApplicationRegistration of the application-list response lives in its own
                    // message namespaces. The
                    // Common.ApplicationGroupingSettingNS.ApplicationRegistration cases further
                    // down are different types with the same short name, told apart here by full
                    // name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        IF.ResGetApplicationListNS.ApplicationRegistration[] s20 = new IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count]; for (int i = 0; i < ar.Count; i++) { s20[i] = (IF.ResGetApplicationListNS.ApplicationRegistration)ar[i]; } return s20;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        SDK.AppResExtGetApplicationListNS.ApplicationRegistration[] s21 = new SDK.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count]; for (int i = 0; i < ar.Count; i++) { s21[i] = (SDK.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i]; } return s21;
                    // The message-side CustomSetting nested in AppReqExtSetCustomControlNS is what
                    // ConvertFullName yields for Common.CustomSettingNS.CustomSetting when bOutFlg
                    // is set. Arrays built in that direction land in this case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        SDK.AppReqExtSetCustomControlNS.CustomSetting[] s22 = new SDK.AppReqExtSetCustomControlNS.CustomSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s22[i] = (SDK.AppReqExtSetCustomControlNS.CustomSetting)ar[i]; } return s22;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScreenNS.Screen":
                        SDK.Common.ScreenNS.Screen[] s23 = new SDK.Common.ScreenNS.Screen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s23[i] = (SDK.Common.ScreenNS.Screen)ar[i]; } return s23;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        IF.Common.ScreenNS.Screen[] s24 = new IF.Common.ScreenNS.Screen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s24[i] = (IF.Common.ScreenNS.Screen)ar[i]; } return s24;
                    // Status error information arrays, in either family.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.StatusInfoNS.StatusErrorInfo":
                        SDK.StatusInfoNS.StatusErrorInfo[] s26 = new SDK.StatusInfoNS.StatusErrorInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s26[i] = (SDK.StatusInfoNS.StatusErrorInfo)ar[i]; } return s26;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] s27 = new IF.StatusInfoNS.StatusErrorInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s27[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i]; } return s27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s28 = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count]; for (int i = 0; i < ar.Count; i++) { s28[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; } return s28;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SDK.Common.AuthenticationDeviceNS.AuthenticationDevice[] s29 = new SDK.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count]; for (int i = 0; i < ar.Count; i++) { s29[i] = (SDK.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; } return s29;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s30 = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s30[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; } return s30;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SDK.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s31 = new SDK.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s31[i] = (SDK.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; } return s31;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s36 = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s36[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; } return s36;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SDK.Common.PrintFunctionInformationNS.InterpreterInfo[] s37 = new SDK.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s37[i] = (SDK.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; } return s37;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] s38 = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s38[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; } return s38;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SDK.Common.PrintFunctionInformationNS.RawPortInfo[] s39 = new SDK.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s39[i] = (SDK.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; } return s39;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        IF.Common.PrintFunctionInformationNS.Queue[] s40 = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count]; for (int i = 0; i < ar.Count; i++) { s40[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i]; } return s40;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintFunctionInformationNS.Queue":
                        SDK.Common.PrintFunctionInformationNS.Queue[] s41 = new SDK.Common.PrintFunctionInformationNS.Queue[ar.Count]; for (int i = 0; i < ar.Count; i++) { s41[i] = (SDK.Common.PrintFunctionInformationNS.Queue)ar[i]; } return s41;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] s42 = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count]; for (int i = 0; i < ar.Count; i++) { s42[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; } return s42;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SDK.Common.PrintFunctionInformationNS.PrinterUri[] s43 = new SDK.Common.PrintFunctionInformationNS.PrinterUri[ar.Count]; for (int i = 0; i < ar.Count; i++) { s43[i] = (SDK.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; } return s43;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        IF.Common.PrintFunctionInformationNS.Operation[] s44 = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s44[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i]; } return s44;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintFunctionInformationNS.Operation":
                        SDK.Common.PrintFunctionInformationNS.Operation[] s45 = new SDK.Common.PrintFunctionInformationNS.Operation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s45[i] = (SDK.Common.PrintFunctionInformationNS.Operation)ar[i]; } return s45;
                    // Language-data messages have their own Control, Selection, LinkButton and
                    // Screen types in each request and response namespace. These are separate
                    // types from the Common.ControlNS, Common.LinkButtonNS and Common.ScreenNS
                    // ones above, so each needs its own case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS.Control":
                        SDK.AppReqExtSetLanguageDataNS.Control[] s46 = new SDK.AppReqExtSetLanguageDataNS.Control[ar.Count]; for (int i = 0; i < ar.Count; i++) { s46[i] = (SDK.AppReqExtSetLanguageDataNS.Control)ar[i]; } return s46;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        SDK.AppReqExtSetLanguageDataNS.Selection[] s47 = new SDK.AppReqExtSetLanguageDataNS.Selection[ar.Count]; for (int i = 0; i < ar.Count; i++) { s47[i] = (SDK.AppReqExtSetLanguageDataNS.Selection)ar[i]; } return s47;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        SDK.AppReqExtSetLanguageDataNS.LinkButton[] s48 = new SDK.AppReqExtSetLanguageDataNS.LinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s48[i] = (SDK.AppReqExtSetLanguageDataNS.LinkButton)ar[i]; } return s48;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        IF.ReqSetLanguageDataNS.Control[] s49 = new IF.ReqSetLanguageDataNS.Control[ar.Count]; for (int i = 0; i < ar.Count; i++) { s49[i] = (IF.ReqSetLanguageDataNS.Control)ar[i]; } return s49;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        IF.ReqSetLanguageDataNS.Selection[] s50 = new IF.ReqSetLanguageDataNS.Selection[ar.Count]; for (int i = 0; i < ar.Count; i++) { s50[i] = (IF.ReqSetLanguageDataNS.Selection)ar[i]; } return s50;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        IF.ReqSetLanguageDataNS.LinkButton[] s51 = new IF.ReqSetLanguageDataNS.LinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s51[i] = (IF.ReqSetLanguageDataNS.LinkButton)ar[i]; } return s51;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetLanguageDataNS.Control":
                        SDK.AppResExtGetLanguageDataNS.Control[] s52 = new SDK.AppResExtGetLanguageDataNS.Control[ar.Count]; for (int i = 0; i < ar.Count; i++) { s52[i] = (SDK.AppResExtGetLanguageDataNS.Control)ar[i]; } return s52;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetLanguageDataNS.Selection":
                        SDK.AppResExtGetLanguageDataNS.Selection[] s53 = new SDK.AppResExtGetLanguageDataNS.Selection[ar.Count]; for (int i = 0; i < ar.Count; i++) { s53[i] = (SDK.AppResExtGetLanguageDataNS.Selection)ar[i]; } return s53;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        SDK.AppResExtGetLanguageDataNS.LinkButton[] s54 = new SDK.AppResExtGetLanguageDataNS.LinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s54[i] = (SDK.AppResExtGetLanguageDataNS.LinkButton)ar[i]; } return s54;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        IF.ResGetLanguageDataNS.Control[] s55 = new IF.ResGetLanguageDataNS.Control[ar.Count]; for (int i = 0; i < ar.Count; i++) { s55[i] = (IF.ResGetLanguageDataNS.Control)ar[i]; } return s55;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        IF.ResGetLanguageDataNS.Selection[] s56 = new IF.ResGetLanguageDataNS.Selection[ar.Count]; for (int i = 0; i < ar.Count; i++) { s56[i] = (IF.ResGetLanguageDataNS.Selection)ar[i]; } return s56;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        IF.ResGetLanguageDataNS.LinkButton[] s57 = new IF.ResGetLanguageDataNS.LinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s57[i] = (IF.ResGetLanguageDataNS.LinkButton)ar[i]; } return s57;
                    // Detail-setting control states; the related ScreenParts and
                    // ScreenPartsControl element types have their own cases below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        IF.Common.DetailSettingNS.ControlState[] s58 = new IF.Common.DetailSettingNS.ControlState[ar.Count]; for (int i = 0; i < ar.Count; i++) { s58[i] = (IF.Common.DetailSettingNS.ControlState)ar[i]; } return s58;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.DetailSettingNS.ControlState":
                        SDK.Common.DetailSettingNS.ControlState[] s59 = new SDK.Common.DetailSettingNS.ControlState[ar.Count]; for (int i = 0; i < ar.Count; i++) { s59[i] = (SDK.Common.DetailSettingNS.ControlState)ar[i]; } return s59;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        IF.Common.DocumentAccountListNS.DocumentAccount[] s60 = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s60[i] = (IF.Common.DocumentAccountListNS.DocumentAccount)ar[i]; } return s60;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        SDK.Common.DocumentAccountListNS.DocumentAccount[] s61 = new SDK.Common.DocumentAccountListNS.DocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s61[i] = (SDK.Common.DocumentAccountListNS.DocumentAccount)ar[i]; } return s61;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] s62 = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s62[i] = (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i]; } return s62;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        SDK.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] s63 = new SDK.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s63[i] = (SDK.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i]; } return s63;
                    // Account-map element types: scan document accounts here, and fax maps and fax
                    // document accounts further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        IF.Common.AccountMapNS.ScanDocumentAccount[] s64 = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s64[i] = (IF.Common.AccountMapNS.ScanDocumentAccount)ar[i]; } return s64;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        SDK.Common.AccountMapNS.ScanDocumentAccount[] s65 = new SDK.Common.AccountMapNS.ScanDocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s65[i] = (SDK.Common.AccountMapNS.ScanDocumentAccount)ar[i]; } return s65;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        IF.Common.ShortCutListNS.ShortCut[] s66 = new IF.Common.ShortCutListNS.ShortCut[ar.Count]; for (int i = 0; i < ar.Count; i++) { s66[i] = (IF.Common.ShortCutListNS.ShortCut)ar[i]; } return s66;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ShortCutListNS.ShortCut":
                        SDK.Common.ShortCutListNS.ShortCut[] s67 = new SDK.Common.ShortCutListNS.ShortCut[ar.Count]; for (int i = 0; i < ar.Count; i++) { s67[i] = (SDK.Common.ShortCutListNS.ShortCut)ar[i]; } return s67;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        IF.Common.DetailSettingNS.ScreenParts[] s68 = new IF.Common.DetailSettingNS.ScreenParts[ar.Count]; for (int i = 0; i < ar.Count; i++) { s68[i] = (IF.Common.DetailSettingNS.ScreenParts)ar[i]; } return s68;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.DetailSettingNS.ScreenParts":
                        SDK.Common.DetailSettingNS.ScreenParts[] s69 = new SDK.Common.DetailSettingNS.ScreenParts[ar.Count]; for (int i = 0; i < ar.Count; i++) { s69[i] = (SDK.Common.DetailSettingNS.ScreenParts)ar[i]; } return s69;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        IF.ResGetLanguageDataNS.Screen[] s70 = new IF.ResGetLanguageDataNS.Screen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s70[i] = (IF.ResGetLanguageDataNS.Screen)ar[i]; } return s70;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetLanguageDataNS.Screen":
                        SDK.AppResExtGetLanguageDataNS.Screen[] s71 = new SDK.AppResExtGetLanguageDataNS.Screen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s71[i] = (SDK.AppResExtGetLanguageDataNS.Screen)ar[i]; } return s71;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        IF.ReqSetLanguageDataNS.Screen[] s72 = new IF.ReqSetLanguageDataNS.Screen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s72[i] = (IF.ReqSetLanguageDataNS.Screen)ar[i]; } return s72;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        SDK.AppReqExtSetLanguageDataNS.Screen[] s73 = new SDK.AppReqExtSetLanguageDataNS.Screen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s73[i] = (SDK.AppReqExtSetLanguageDataNS.Screen)ar[i]; } return s73;
                    // The ScreenList variants exist only for the set-language-data request, so
                    // only that request namespace appears for them on either side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        IF.ReqSetLanguageDataNS.ScreenListScreen[] s74 = new IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s74[i] = (IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i]; } return s74;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        SDK.AppReqExtSetLanguageDataNS.ScreenListScreen[] s75 = new SDK.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count]; for (int i = 0; i < ar.Count; i++) { s75[i] = (SDK.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i]; } return s75;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        IF.ReqSetLanguageDataNS.ScreenListLinkButton[] s76 = new IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s76[i] = (IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i]; } return s76;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        SDK.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] s77 = new SDK.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count]; for (int i = 0; i < ar.Count; i++) { s77[i] = (SDK.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i]; } return s77;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        IF.Common.DetailSettingNS.ScreenPartsControl[] s78 = new IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count]; for (int i = 0; i < ar.Count; i++) { s78[i] = (IF.Common.DetailSettingNS.ScreenPartsControl)ar[i]; } return s78;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        SDK.Common.DetailSettingNS.ScreenPartsControl[] s79 = new SDK.Common.DetailSettingNS.ScreenPartsControl[ar.Count]; for (int i = 0; i < ar.Count; i++) { s79[i] = (SDK.Common.DetailSettingNS.ScreenPartsControl)ar[i]; } return s79;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        IF.Common.DocumentSizeListNS.DocumentSize[] s80 = new IF.Common.DocumentSizeListNS.DocumentSize[ar.Count]; for (int i = 0; i < ar.Count; i++) { s80[i] = (IF.Common.DocumentSizeListNS.DocumentSize)ar[i]; } return s80;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        SDK.Common.DocumentSizeListNS.DocumentSize[] s81 = new SDK.Common.DocumentSizeListNS.DocumentSize[ar.Count]; for (int i = 0; i < ar.Count; i++) { s81[i] = (SDK.Common.DocumentSizeListNS.DocumentSize)ar[i]; } return s81;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        IF.Common.SpecialAddressListNS.SpecialAddress[] s82 = new IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count]; for (int i = 0; i < ar.Count; i++) { s82[i] = (IF.Common.SpecialAddressListNS.SpecialAddress)ar[i]; } return s82;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        SDK.Common.SpecialAddressListNS.SpecialAddress[] s83 = new SDK.Common.SpecialAddressListNS.SpecialAddress[ar.Count]; for (int i = 0; i < ar.Count; i++) { s83[i] = (SDK.Common.SpecialAddressListNS.SpecialAddress)ar[i]; } return s83;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        IF.Common.MediaInfoNS.MediaInfo[] s84 = new IF.Common.MediaInfoNS.MediaInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s84[i] = (IF.Common.MediaInfoNS.MediaInfo)ar[i]; } return s84;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.MediaInfoNS.MediaInfo":
                        SDK.Common.MediaInfoNS.MediaInfo[] s85 = new SDK.Common.MediaInfoNS.MediaInfo[ar.Count]; for (int i = 0; i < ar.Count; i++) { s85[i] = (SDK.Common.MediaInfoNS.MediaInfo)ar[i]; } return s85;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        IF.Common.InputDeviceInformationNS.InputDevice[] s86 = new IF.Common.InputDeviceInformationNS.InputDevice[ar.Count]; for (int i = 0; i < ar.Count; i++) { s86[i] = (IF.Common.InputDeviceInformationNS.InputDevice)ar[i]; } return s86;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        SDK.Common.InputDeviceInformationNS.InputDevice[] s87 = new SDK.Common.InputDeviceInformationNS.InputDevice[ar.Count]; for (int i = 0; i < ar.Count; i++) { s87[i] = (SDK.Common.InputDeviceInformationNS.InputDevice)ar[i]; } return s87;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        IF.Common.AccountMapNS.FaxMap[] s88 = new IF.Common.AccountMapNS.FaxMap[ar.Count]; for (int i = 0; i < ar.Count; i++) { s88[i] = (IF.Common.AccountMapNS.FaxMap)ar[i]; } return s88;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AccountMapNS.FaxMap":
                        SDK.Common.AccountMapNS.FaxMap[] s89 = new SDK.Common.AccountMapNS.FaxMap[ar.Count]; for (int i = 0; i < ar.Count; i++) { s89[i] = (SDK.Common.AccountMapNS.FaxMap)ar[i]; } return s89;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        IF.Common.AccountMapNS.FaxDocumentAccount[] s90 = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s90[i] = (IF.Common.AccountMapNS.FaxDocumentAccount)ar[i]; } return s90;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        SDK.Common.AccountMapNS.FaxDocumentAccount[] s91 = new SDK.Common.AccountMapNS.FaxDocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s91[i] = (SDK.Common.AccountMapNS.FaxDocumentAccount)ar[i]; } return s91;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        IF.Common.RemainingContentAreaNS.Group[] s92 = new IF.Common.RemainingContentAreaNS.Group[ar.Count]; for (int i = 0; i < ar.Count; i++) { s92[i] = (IF.Common.RemainingContentAreaNS.Group)ar[i]; } return s92;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.RemainingContentAreaNS.Group":
                        SDK.Common.RemainingContentAreaNS.Group[] s93 = new SDK.Common.RemainingContentAreaNS.Group[ar.Count]; for (int i = 0; i < ar.Count; i++) { s93[i] = (SDK.Common.RemainingContentAreaNS.Group)ar[i]; } return s93;
                    // Device configuration lists: version information and enhanced font
                    // information, one pair each.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        IF.Common.MFPConfigurationInformationNS.VersionInformation[] s94 = new IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s94[i] = (IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i]; } return s94;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        SDK.Common.MFPConfigurationInformationNS.VersionInformation[] s95 = new SDK.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s95[i] = (SDK.Common.MFPConfigurationInformationNS.VersionInformation)ar[i]; } return s95;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] s96 = new IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s96[i] = (IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i]; } return s96;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        SDK.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] s97 = new SDK.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s97[i] = (SDK.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i]; } return s97;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] s98 = new IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count]; for (int i = 0; i < ar.Count; i++) { s98[i] = (IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i]; } return s98;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        SDK.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] s99 = new SDK.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count]; for (int i = 0; i < ar.Count; i++) { s99[i] = (SDK.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i]; } return s99;

                    // Account and application-grouping element types, each again listed once per
                    // family.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] s100 = new IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s100[i] = (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i]; } return s100;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        SDK.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] s101 = new SDK.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count]; for (int i = 0; i < ar.Count; i++) { s101[i] = (SDK.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i]; } return s101;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] s102 = new IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s102[i] = (IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i]; } return s102;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        SDK.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] s103 = new SDK.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s103[i] = (SDK.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i]; } return s103;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] s104 = new IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count]; for (int i = 0; i < ar.Count; i++) { s104[i] = (IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i]; } return s104;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        SDK.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] s105 = new SDK.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count]; for (int i = 0; i < ar.Count; i++) { s105[i] = (SDK.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i]; } return s105;

                    // Single sign-on settings, with the message-side type listed first in this
                    // pair; the order of cases has no effect on which one matches.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        SDK.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] s106 = new SDK.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s106[i] = (SDK.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i]; } return s106;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] s107 = new IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count]; for (int i = 0; i < ar.Count; i++) { s107[i] = (IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i]; } return s107;
                    // Page separation entries are the last listed type. Any later element type
                    // needs a pair of cases here, or its arrays convert to null and are never
                    // written.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        IF.Common.ScanFunctionInformationNS.PageSeparation[] s108 = new IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s108[i] = (IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i]; } return s108;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        SDK.Common.ScanFunctionInformationNS.PageSeparation[] s109 = new SDK.Common.ScanFunctionInformationNS.PageSeparation[ar.Count]; for (int i = 0; i < ar.Count; i++) { s109[i] = (SDK.Common.ScanFunctionInformationNS.PageSeparation)ar[i]; } return s109;
                }
            }

            // Reached for an empty list and for element types with no case. AToB turns this null
            // into false.
            return null;
        }

        /// <summary>
        /// プロパティの値を取得する
        /// </summary>
        /// <param name="target">値を取得するプロパティまでの階層</param>
        /// <param name="obj">最上位階層のオブジェクト</param>
        /// <returns>プロパティの値</returns>
        private object GetTargetObject(string target, object obj)
        {
            // aa records each object along the path. aa[i - 1] is always the parent for step i,
            // because every step either appends exactly one entry or returns.
            ArrayList aa = new ArrayList();

            // The first segment names the root type and is skipped by starting at i = 1; CopyTo
            // compares it with the output object only. For the path "A.B.C", the walk reads obj.B
            // and then that value's C property.
            string[] str = target.Split('.');
            aa.Add(obj);
            object bo = null;
            //Type型取得。
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty looks up a public instance property by exact, case-sensitive name on
                // the runtime type of the current object. A missing name ends the walk with null.
                PropertyInfo prop = aa[i - 1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    return null;
                }
                bo = prop.GetValue(aa[i - 1], null);
                // A null anywhere along the path gives null, the same as a missing property, so
                // the caller cannot tell an unset value from a path that does not exist.
                if (bo == null)
                {
                    return null;
                }
                aa.Add(bo);
            }
            // With a one-segment path the loop never runs, and the root object itself is returned.
            return aa[aa.Count - 1];
        }

        /// <summary>
        /// オブジェクトのインスタンスを生成
        /// </summary>
        /// <param name="typeName">フルネーム</param>
        /// <returns>変数のインスタンス</returns>
        private Object InstanceObject(String typeName)
        {
            // An empty string is only a placeholder. AToB sees a System type and replaces it with
            // the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential's full name begins with "System.", so AToB discards this new
                // instance and shares the source credential object instead of copying its
                // properties.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_10Library"))
            {
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            // Every other name, SequenceSetupLibrary types included, is converted and handed to
            // the MessageSetup4_10Library factory. When ConvertFullName has a rule for the name,
            // the new object belongs to the opposite family from the source.
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance();
            return messageFactory.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// データをオブジェクトへ分割
        /// </summary>
        /// <param name="obj">変換元</param>
        /// <returns>変換先</returns>
        private Object[] SeparateObject(Object obj)
        {
            // Null passes through as null. AToB calls this method only for non-null arrays.
            if (obj == null)
            {
                return null;
            }
            // "System." is seven characters, and the length guard keeps Substring from throwing on
            // shorter names. An array of a System type, such as String[] with full name
            // "System.String[]", is cast directly to Object[], which array covariance allows for
            // reference-type elements.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (Object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_10Library"))
            {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Instance();
            return messageFactory.Separate(obj);
        }

        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">階層　Class.Class.Class....Class　のデータ</param>
        /// <param name="Value">設定データ</param>
        /// <returns>成否</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Same path walk as GetTargetObject: aa holds the chain of objects, and str[0], the
            // root type name, is skipped.
            ArrayList aa=new ArrayList();
            aa.Add(obj);
            PropertyInfo prop = null;
            for (int i = 1; i < str.Length; i++ )
            {
                // A missing property at any depth stops the write with false. Any properties
                // already walked are only read, so a failed row leaves the output unchanged.
                prop = aa[i-1].GetType().GetProperty(str[i]);
                if (prop == null)
                {
                    return false;
                }
                // On the last segment the value is written into the deepest object reached.
                // aa[aa.Count - 1] equals aa[i - 1] there, because one entry was added for each
                // earlier step. For the path "A.B.C", obj.B is read and its C is set.
                if (i + 1 == str.Length) {
                    prop.SetValue(aa[aa.Count - 1], Value, null);
                }
                else {
                    // Intermediate objects are read, never created. A null parent ends the write
                    // with false, and nothing is set for that row.
                    object ob = prop.GetValue(aa[i - 1], null);
                    if (ob == null) {
                        return false;
                    }
                    aa.Add(ob);
                }
            }
            
            // Also returned for a one-segment path, where the loop never runs and nothing is
            // written. CopyTo does not look at this result.
            return true;
        }

        /// <summary>
        /// 値の単位変換
        /// </summary>
        /// <param name="bTo">true:input→output false:output→input</param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            // Both objects must exist, because each row is read from input and written into
            // output. Only table is used without a null check.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // Column choice: with bTo true, input paths come from column 1 and output paths from
            // column 0; with bTo false the columns swap. For a row {"A.B", "M.C"} with bTo true,
            // input.C is read and, if output's type is named A, output.B is written.
            int inputColumn = 0;
            int outputColumn = 0;
            if (bTo)
            {
                inputColumn = 1;
            }
            else
            {
                outputColumn = 1;
            }
            // Length of a two-dimensional array counts every cell, so table.Length / 2 is the
            // number of rows of a two-column table. A 5-by-2 table has Length 10 and gives 5
            // iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The input path's root segment is not compared with input's type. A row whose
                // properties are absent on input simply yields null here, and AToB then reports
                // failure.
                object inputValue = GetTargetObject(table[i, inputColumn],input);
                object outputValue = null;
                // A row applies only when its output root segment equals the output object's short
                // type Name, without namespace. One table can therefore hold rows for several
                // output types, and each call applies only its own.
                if (output.GetType().Name == table[i, outputColumn].Split('.')[0])
                {
                    // The current destination value is read and passed by reference. AToB replaces
                    // it for any non-null input, so the old value only survives when inputValue is
                    // null and AToB returns false.
                    outputValue = GetTargetObject(table[i, outputColumn],output);
                    if (AToB(inputValue, ref outputValue))
                    {
                        // The path is split again so SetValue receives the segments with the root
                        // first, matching its skip of str[0].
                        SetValue(output,table[i, outputColumn].Split('.'), outputValue);
                    }
                }
            }
        }

        /// <summary>
        /// 値の単位変換
        /// </summary>
        /// <param name="objA">変換元の値</param>
        /// <param name="objB">変換先</param>
        /// <returns></returns>
        public bool AToB(object objA, ref Object objB)
        {
            // A null source returns false and leaves objB untouched. This is how CopyTo and the
            // property loop below keep existing destination values when the source is unset.
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // Arrays are handled element by element. Each element is converted
                    // recursively, and a failed element is kept as null so positions line up with
                    // the source. For three source elements where the second is null, ar becomes
                    // [b0, null, b2].
                    ArrayList ar = new ArrayList();
                    foreach (object v in SeparateObject(objA))
                    {
                        object work = null;
                        if (AToB(v, ref work))
                        {
                            ar.Add(work);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // The collected list becomes a typed array. An empty source array, or one
                    // whose element type has no case in ToArrayObject, gives null and therefore
                    // false, so the caller does not overwrite its destination.
                    objB = ToArrayObject(ar);

                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }
                // For a non-array, a fresh counterpart is built from the source's converted type
                // name, and the objB passed in is discarded at this point. A factory that returns
                // null makes the copy fail.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Short names are compared because ConvertFullName changes only the namespace
                // part. A source in the message StatusInfoNS and its counterpart in the
                // SequenceSetupLibrary StatusInfoNS therefore share the same Name. When the names
                // differ, no property is copied, but the fresh object is still returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types, strings and NetworkCredential included, are not copied
                    // property by property: objB becomes the source object itself.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Each public property of the source is matched by name on the destination
                    // type, and properties the destination lacks are skipped. The destination's
                    // current value seeds the recursive call.
                    foreach (PropertyInfo p in objA.GetType().GetProperties())
                    {
                        PropertyInfo pa = objB.GetType().GetProperty(p.Name);
                        if (pa != null)
                        {
                            object setObj = pa.GetValue(objB, null);
                            // The property is set only when the recursive copy succeeds. A null
                            // source property, or an array that cannot be rebuilt, leaves the
                            // value the factory gave the new object in place.
                            if (AToB(p.GetValue(objA, null), ref setObj))
                            {
                                pa.SetValue(objB, setObj, null);
                            }
                        }
                    }
                }
                // Reached both after the property loop and when the short type names differ. A
                // non-null source always counts as copied here.
                return true;
            }
            // Only a null source ends up here.
            return false;
        }

    }
}
