/*
 * Converts objects between two parallel type hierarchies, the MessageSetup3_6Library types and the
 * SequenceSetupLibrary types, by reflection. CopyTo walks a table of dotted property paths, reads
 * each source value with GetTargetObject, converts it with AToB and writes the result with
 * SetValue. AToB recurses through arrays and properties: for each non-array value it asks
 * InstanceObject for a fresh counterpart, whose type name ConvertFullName derives by swapping
 * namespace prefixes, then copies same-named properties into it. Arrays are split by
 * SeparateObject and rebuilt as typed arrays by ToArrayObject. The prefixes chosen by the
 * constructor and the two public flags, which callers set before copying, steer every name
 * conversion.
 */
using System;
using System.Net;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Copy Value
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix, ending in a dot, of the MessageSetup3_6Library side. ConvertFullName
        /// appends segment names directly to it, so the trailing dot makes every pattern start
        /// exactly at a namespace segment boundary.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// SequenceSetupLibrary counterpart of strMessageHeader. Both prefixes are always assigned
        /// together in the same constructor branch, so they always point at the same group, Define
        /// or IF, and a name converted one way converts back under that same group.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName first maps the ControlList and CustomSetting types under
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS, before any substring
        /// rule runs. It is a public field and the bool constructor does not assign it, so it
        /// starts false by field default; a caller must set it before CopyTo or AToB for the
        /// mapping to take effect.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same role as bOutFlg for the ControlList and CustomSetting types under
        /// AppResExtGetCustomControlNS. It is tested after bOutFlg, so the two flags are not
        /// symmetric when both are true.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // Chooses which namespace group both prefixes point at. The flags are left at their
            // default false here.
            if (bDefineItems)
            {
                // With bDefineItems set, name conversion works on the Define namespaces.
                // InstanceObject's factory choice is not affected, because it tests only for the
                // MessageSetup3_6Library substring, and ToArrayObject matches fixed IF type names
                // regardless of these prefixes.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // The IF group, the same prefixes the parameterless constructor uses.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyValue()
        {
            // Both flags start false, so ConvertFullName applies only the substring rules until a
            // caller turns one of them on.
            this.bOutFlg = false;
            this.bOutFlg2 = false;

            // The parameterless form always selects the IF group, giving the same prefixes as
            // CopyValue(false).
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// ConvertFullName
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Returns the full name of s's counterpart in the other hierarchy, or s unchanged when
            // nothing matches. It works in both directions: each rule pair tests the message
            // prefix first and the SDK prefix second. The flag blocks run before the substring
            // chain because their exact names would otherwise be caught by the generic
            // CustomControl rules further down; for example
            // AppReqExtSetCustomControlNS.ControlList would become
            // ReqSetCustomControlNS.ControlList instead of Common.CustomSettingNS.ControlList.
            if (this.bOutFlg)
            {
                // Exact comparison, not IndexOf, so only these two type names are redirected. Any
                // other type inside AppReqExtSetCustomControlNS still falls through to the
                // namespace rule further down.
                if (s == (this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    // On the SDK side these types live under Common.CustomSettingNS, which the
                    // response mapping below also targets, so request and response names lead to
                    // the same SDK type.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == (this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    // Reverse direction: an SDK Common.CustomSettingNS type goes back to the
                    // AppReqExtSetCustomControlNS form. With neither flag set, the same input
                    // would reach the Common catch-all at the end and map to the message library's
                    // Common.CustomSettingNS instead.
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // Same mapping for AppResExtGetCustomControlNS. The SDK-side names tested here are the
            // same ones bOutFlg already tested. With both flags true, an SDK
            // Common.CustomSettingNS.ControlList therefore returns the AppReqExtSetCustomControlNS
            // name from the first block and never reaches this one. The message-side names differ
            // per block, so they convert under either flag.
            if (this.bOutFlg2)
            {
                if (s == (this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == (this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    // The message response CustomSetting also lands on the shared SDK
                    // Common.CustomSettingNS.CustomSetting type.
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    // Reached for SDK names only when bOutFlg is false, because the first block
                    // has already returned for these exact names whenever bOutFlg is true.
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // From here each test is a substring search. The prefix may appear anywhere in s, and
            // Replace swaps every occurrence while leaving the rest of the name, such as the class
            // part, intact. The first matching branch returns, so at most one rule applies per
            // call. Each pattern includes its full prefix, so a message name cannot match an SDK
            // pattern or the reverse. A null s throws NullReferenceException at this first IndexOf
            // call.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // Message names with an AppReqExt or AppResExt prefix map to SDK names with a Req
                // or Res prefix, dropping the AppReqExt or AppResExt part. For example,
                // AppReqExtSetAccountMapConfigurationNS becomes ReqSetAccountMapConfigurationNS.
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // Reverse of the rule just above. Every forward rule in this chain is followed
                // immediately by such a partner, so both directions are covered by one list.
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // The DeviceSetting rules follow the same pattern: the Get and Set variants each
                // have request and response pairs in both directions.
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
                // The AccountMapNS rules come after the AccountMapConfigurationNS rules. Neither
                // pattern is a substring of the other, because Map is followed by NS in one and by
                // Configuration in the other, so the result does not depend on this order.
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
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetRestrictionListNS", this.strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetRestrictionListNS", this.strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetRestrictionListNS", this.strSdkIFHeader + "ResGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetRestrictionListNS", this.strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetRestrictionListNS", this.strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetRestrictionListNS", this.strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetRestrictionListNS", this.strSdkIFHeader + "ResSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetRestrictionListNS", this.strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS"))
            {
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
                // This rename is not a plain prefix drop: the message SetApplicationNS namespace
                // pairs with the SDK ApplicationRegistrationNS namespace.
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // This rule is tested after the SetApplicationNS rule. The prefixed
                // SetApplicationNS pattern is not contained in SetApplicationDetailsNS, because
                // Application is followed by NS in one and by Details in the other, so Details
                // names reach this branch. Only the request pair exists for this namespace.
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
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
                // Only the response pair exists here. For example, strMessageHeader +
                // "AppResExtGetApplicationListNS.ApplicationRegistration" becomes strSdkIFHeader +
                // "ResGetApplicationListNS.ApplicationRegistration". Both of those are element
                // types that ToArrayObject can build arrays of.
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // This is the plain namespace rule for AppResExtGetCustomControlNS. With bOutFlg2
                // set, its ControlList and CustomSetting types were already redirected to
                // Common.CustomSettingNS above and never get here. All other types in the
                // namespace do get here.
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // The SDK side has no Res prefix in this pair: AppResExtGetDeviceInfoNS maps to a
                // DeviceInfoNS namespace directly under the SDK prefix.
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS"))
            {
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
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // This is the request counterpart of the rule at the top of the method. When
                // bOutFlg is set, the ControlList and CustomSetting names in this namespace have
                // already returned before reaching this point.
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS"))
            {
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
                // Language-data namespaces follow the usual Req and Res pairing. Their types are
                // also listed individually in ToArrayObject, because they do not live under
                // Common.
                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // From here on, the namespace segment keeps its name on both sides and only the
                // prefix changes.
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "StatusInfoNS"))
            {
                // Only the prefix changes here. The StatusErrorInfo element types under this
                // namespace have their own array cases in ToArrayObject.
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(this.strMessageHeader + "Common"))
            {
                // Catch-all for anything under Common, including nested namespaces such as
                // Common.ControlNS or Common.ScreenNS. The test matches any segment that begins
                // with Common, so it sits at the end, after every more specific rule has had its
                // chance.
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "Common"))
            {
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
            }

            // No rule matched. System names such as System.String, and any other unlisted name,
            // pass through unchanged.
            return s;
        }

        /// <summary>
        /// ToArrayObject
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Turns the list of converted elements built by AToB into a strongly typed array, so
            // that it can be assigned to a property of that array type. A null list gives null.
            if (ar == null)
            {
                return null;
            }
            // An empty list skips straight to the final return null, because there is no element
            // to take a type from. AToB then reports failure, and the destination keeps the value
            // it already had.
            if (0 < ar.Count)
            {
                object o = null;
                // The element type comes from the first non-null entry. Null entries stand for
                // elements that AToB could not convert; they are kept so that indices line up with
                // the source array. For example, [null, a, b] takes its type from a and then
                // copies all three entries, the null included.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // Every entry is null, so no type can be inferred and no array is built.
                if (o == null)
                {
                    return null;
                }
                // Dispatches on the runtime full name of that first element. Each case allocates
                // an array of the whole list length and casts every entry to the case type. Null
                // entries stay null, but a non-null entry of a different type makes the cast throw
                // InvalidCastException, so the list must hold one type. A name with no case falls
                // out of the switch to the return null at the end.
                switch (o.GetType().FullName)
                {
                    // String elements come from AToB's System branch, which returns the source
                    // strings themselves.
                    case "System.String":
                        string[] stringArray = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            stringArray[i] = (string)ar[i];
                        return stringArray;
                    // Cases come in pairs, one for each hierarchy, because the list holds already
                    // converted objects. Converting a SequenceSetupLibrary array yields
                    // MessageSetup3_6Library elements, and the reverse.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Selection[] targetMsgSelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgSelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Selection)ar[i];
                        return targetMsgSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] targetSelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        return targetSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] targetControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        return targetControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Control[] targetMsgControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ControlNS.Control)ar[i];
                        return targetMsgControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.LinkButtonNS.LinkButton[] targetMsgLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return targetMsgLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] targetLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return targetLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] targetCustomSettingArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetCustomSettingArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        return targetCustomSettingArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.CustomSettingNS.CustomSetting[] targetMsgCustomSettingArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgCustomSettingArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        return targetMsgCustomSettingArray;
                    // For example, converting an SDK ApplicationRegistration array of length 3
                    // produces three objects of the message library's
                    // AppResExtGetApplicationListNS type. The list therefore matches the next
                    // case, and a message array of length 3 is returned. This SDK case serves the
                    // opposite direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] targetApplicationRegistrationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetApplicationRegistrationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        return targetApplicationRegistrationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] targetMsgApplicationRegistrationArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgApplicationRegistrationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        return targetMsgApplicationRegistrationArray;
                    // Reached when SDK Common.CustomSettingNS.CustomSetting elements are converted
                    // with bOutFlg set, because ConvertFullName then names
                    // AppReqExtSetCustomControlNS.CustomSetting as their counterpart. Going the
                    // other way, such elements map back to the SDK CustomSetting case above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] targetMsgCustomSettingArray2 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgCustomSettingArray2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        return targetMsgCustomSettingArray2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ScreenNS.Screen[] targetMsgScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ScreenNS.Screen)ar[i];
                        return targetMsgScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] targetScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        return targetScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.StatusInfoNS.StatusErrorInfo[] targetMsgStatusErrorInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgStatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return targetMsgStatusErrorInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] targetStatusErrorInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetStatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return targetStatusErrorInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] targetAuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return targetAuthenticationDeviceArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] targetMsgAuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgAuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return targetMsgAuthenticationDeviceArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] targetAuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return targetAuthenticationServerInformationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] targetMsgAuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgAuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return targetMsgAuthenticationServerInformationArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] targetInterpreterInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetInterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return targetInterpreterInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] targetMsgInterpreterInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgInterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return targetMsgInterpreterInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] targetRawPortInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetRawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return targetRawPortInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] targetMsgRawPortInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgRawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return targetMsgRawPortInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] targetQueueArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetQueueArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return targetQueueArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] targetMsgQueueArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgQueueArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return targetMsgQueueArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] targetPrinterUriArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetPrinterUriArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return targetPrinterUriArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] targetMsgPrinterUriArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgPrinterUriArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return targetMsgPrinterUriArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] targetOperationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetOperationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return targetOperationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] targetMsgOperationArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgOperationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return targetMsgOperationArray;
                    // The language-data types live in namespaces specific to each message rather
                    // than under Common, so each side has its own Control, Selection, LinkButton
                    // and Screen cases. They are told apart from the Common types only by full
                    // name.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Control[] targetAppReqExtSetLanguageDataControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppReqExtSetLanguageDataControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        return targetAppReqExtSetLanguageDataControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Selection[] targetAppReqExtSetLanguageDataSelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppReqExtSetLanguageDataSelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        return targetAppReqExtSetLanguageDataSelectionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] targetAppReqExtSetLanguageDataLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppReqExtSetLanguageDataLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        return targetAppReqExtSetLanguageDataLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] targetReqSetLanguageDataControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetReqSetLanguageDataControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        return targetReqSetLanguageDataControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] targetReqSetLanguageDataSelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetReqSetLanguageDataSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        return targetReqSetLanguageDataSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] targetReqSetLanguageDataLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetReqSetLanguageDataLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        return targetReqSetLanguageDataLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Control[] targetAppResExtGetLanguageDataControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppResExtGetLanguageDataControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        return targetAppResExtGetLanguageDataControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Selection[] targetAppResExtGetLanguageDataSelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppResExtGetLanguageDataSelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        return targetAppResExtGetLanguageDataSelectionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.LinkButton[] targetAppResExtGetLanguageDataLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppResExtGetLanguageDataLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        return targetAppResExtGetLanguageDataLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] targetResGetLanguageDataControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetResGetLanguageDataControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        return targetResGetLanguageDataControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] targetResGetLanguageDataSelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetResGetLanguageDataSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        return targetResGetLanguageDataSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] targetResGetLanguageDataLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetResGetLanguageDataLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        return targetResGetLanguageDataLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] targetControlStateArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetControlStateArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        return targetControlStateArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ControlState[] targetMsgControlStateArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgControlStateArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        return targetMsgControlStateArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] targetDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        return targetDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[] targetMsgDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        return targetMsgDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] targetSpecialAddressAccountListArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetSpecialAddressAccountListArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        return targetSpecialAddressAccountListArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] targetSpecialAddressAccountListArray2 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetSpecialAddressAccountListArray2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        return targetSpecialAddressAccountListArray2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] targetScanDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetScanDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        return targetScanDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[] targetScanDocumentAccountArray2 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetScanDocumentAccountArray2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        return targetScanDocumentAccountArray2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] targetShortCutArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetShortCutArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        return targetShortCutArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ShortCutListNS.ShortCut[] targetShortCutArray2 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetShortCutArray2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        return targetShortCutArray2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] targetScreenPartsArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetScreenPartsArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        return targetScreenPartsArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenParts[] targetMsgScreenPartsArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgScreenPartsArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        return targetMsgScreenPartsArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] targetResGetLanguageDataScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetResGetLanguageDataScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        return targetResGetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Screen[] targetAppResExtGetLanguageDataScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppResExtGetLanguageDataScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        return targetAppResExtGetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] targetReqSetLanguageDataControlArray2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetReqSetLanguageDataControlArray2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        return targetReqSetLanguageDataControlArray2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Screen[] targetAppReqExtSetLanguageDataScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppReqExtSetLanguageDataScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        return targetAppReqExtSetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] targetReqSetLanguageDataScreenListScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetReqSetLanguageDataScreenListScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        return targetReqSetLanguageDataScreenListScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] targetAppReqExtSetLanguageDataScreenListScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppReqExtSetLanguageDataScreenListScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        return targetAppReqExtSetLanguageDataScreenListScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] targetReqSetLanguageDataScreenListLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetReqSetLanguageDataScreenListLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        return targetReqSetLanguageDataScreenListLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] targetAppReqExtSetLanguageDataScreenListLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetAppReqExtSetLanguageDataScreenListLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        return targetAppReqExtSetLanguageDataScreenListLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] targetScreenPartsControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetScreenPartsControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        return targetScreenPartsControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenPartsControl[] targetMsgScreenPartsControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgScreenPartsControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        return targetMsgScreenPartsControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] targetDocumentSizeArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetDocumentSizeArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        return targetDocumentSizeArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentSizeListNS.DocumentSize[] targetMsgDocumentSizeArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgDocumentSizeArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        return targetMsgDocumentSizeArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] targetSpecialAddressListArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetSpecialAddressListArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        return targetSpecialAddressListArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressListNS.SpecialAddress[] targetMsgSpecialAddressListArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgSpecialAddressListArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        return targetMsgSpecialAddressListArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] targetMediaInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMediaInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        return targetMediaInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.MediaInfoNS.MediaInfo[] targetMsgMediaInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetMsgMediaInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        return targetMsgMediaInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] targetFaxMapArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetFaxMapArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        return targetFaxMapArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxMap[] targetFaxMapArray2 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetFaxMapArray2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        return targetFaxMapArray2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] targetFaxDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetFaxDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        return targetFaxDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[] targetFaxDocumentAccountArray2 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            targetFaxDocumentAccountArray2[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        return targetFaxDocumentAccountArray2;
                }
            }
            // Reached for an empty list and for an element type that has no case. Callers treat
            // null as a failed conversion.
            return null;
        }

        /// <summary>
        /// GetTargetObject
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // Resolves a dotted path against obj and returns the value at its end. The first
            // segment names the root object's type and is skipped; each later segment is a public
            // property read in turn. t holds the chain of objects visited so far, so t[i - 1] is
            // always the object that owns segment i.
            System.Collections.ArrayList t = new System.Collections.ArrayList();
            // For example, "A.B.C" splits into A, B and C; A is skipped and the result is obj.B.C.
            // A path with only one segment skips the loop and returns obj itself. A null target
            // throws at Split.
            string[] s = target.Split('.');
            t.Add(obj);
            for (int i = 1; i < s.Length; i++)
            {
                // GetProperty with only a name finds public properties by exact, case-sensitive
                // name. A segment that names a field or a non-public member gives null and ends
                // the walk.
                PropertyInfo p = t[i - 1].GetType().GetProperty(s[i]);
                if (p == null)
                {
                    return null;

                }
                // Passing null as the index argument reads an ordinary property that takes no
                // index.
                object o = p.GetValue(t[i - 1], null);
                if (o == null)
                {
                    // A null along the path means it cannot be followed further. CopyTo passes
                    // this null on to AToB, which returns false, so a missing source value leaves
                    // the destination untouched.
                    return null;
                }
                t.Add(o);
            }
            // The last entry is the value at the final segment, or obj itself for a one-segment
            // path.
            return t[t.Count - 1];
        }

        /// <summary>
        /// InstanceObject
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Creates a fresh counterpart object for a full type name. A string gets an empty
            // string as a placeholder; AToB later replaces it with the source string itself,
            // because the short names match and the type is in System.
            if (typeName == "System.String")
                return "";
            // Built directly, because System.Net types belong to neither factory's hierarchy. AToB
            // later replaces this instance with the source instance as well, so the credential
            // object ends up shared by both sides rather than duplicated.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }

            // A name from MessageSetup3_6Library is created by the unqualified Instance factory,
            // and any other name by the MessageSetup3_6Library factory. In both cases the name
            // passed is the converted one, so each factory receives a name from the hierarchy
            // opposite the source. The test looks for the library name anywhere in the string, so
            // it holds for the IF and Define groups alike.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_6Library"))
            {
                Instance factory = new Instance();
                // Whatever Create returns is handed back as it is. A null result makes AToB return
                // false.
                return factory.Create(this.ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance();
                // Any name without the MessageSetup3_6Library substring lands here, including
                // System names other than the two handled above. Those names pass through
                // ConvertFullName unchanged.
                return messageFactory.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// SeparateObject
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // Splits an array object into object[] for AToB's element loop. A null input gives
            // null.
            if (obj == null)
                return null;
            // Arrays of System types, such as string[] whose full name is System.String[], are
            // cast straight to object[]. This relies on array covariance, which applies to arrays
            // of reference types. The length test keeps Substring(0, 7) from throwing on a name
            // shorter than seven characters.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            // An array of MessageSetup3_6Library elements has a full name with the library name
            // followed by [], so the substring test still finds it. This matches the factory
            // choice InstanceObject makes for single objects.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_6Library"))
            {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Instance();
                // All remaining arrays go to the MessageSetup3_6Library factory's Separate. AToB
                // iterates whatever object[] that call returns.
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Assigns Value to the property at the end of a dotted path that has already been
            // split into segments. As in GetTargetObject, segment 0 names the root type and is
            // skipped, and objList holds the objects walked so far.
            System.Collections.ArrayList objList = new System.Collections.ArrayList();
            objList.Add(obj);
            PropertyInfo p = null;
            // A path with a single segment skips the loop, sets nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                p = objList[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    // An unknown segment stops the walk before anything is written, so no partial
                    // assignment happens.
                    return false;
                }
                // The last segment is assigned rather than read. For example, for [A, B, C] the
                // loop reads obj.B at i = 1 and sets C on that object at i = 2.
                if (i + 1 == str.Length)
                {
                    // objList[objList.Count - 1] is the same object as objList[i - 1] here,
                    // because each earlier pass added exactly one entry. PropertyInfo.SetValue
                    // throws when the property has no setter or Value does not fit the property's
                    // type.
                    p.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist. A null one ends the walk with false
                    // instead of being created, so values under a null parent are not written.
                    object o = p.GetValue(objList[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    objList.Add(o);
                }
            }
            // True means the final property was assigned, or that the path had only the root
            // segment.
            return true;
        }

        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                // Both objects are required. The table must also be non-null, because its Length
                // is read below.
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }
            // s is the source column and x the destination column. With bTo true, s = 1 and x = 0,
            // so each row is read from column 1 of input and written to column 0 of output. With
            // bTo false the columns swap, so one table serves both directions.
            int s = 0;
            int x = 0;
            if (bTo)
            {
                s = 1;
            }
            else
            {
                x = 1;
            }
            // Length of a two-dimensional array counts every cell, so with two columns Length / 2
            // is the row count. For example, a table with 5 rows has Length 10 and the loop runs 5
            // times. This relies on the table having exactly two columns.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the source path is not compared with input's type, because
                // GetTargetObject skips it. o is null when the path does not resolve.
                object o = this.GetTargetObject(table[i, s], input);
                object p = null;
                // パラメータ出力元にパラメータ入力先のオブジェクトが存在するかを確認
                if (output.GetType().Name == table[i, x].Split('.')[0])
                {
                    // Rows whose destination root differs from output's short type name are
                    // skipped. One table can therefore list rows for several types, and only the
                    // rows for output's type are applied. The current destination value is read
                    // into p, but AToB assigns a newly built object to it whenever o is non-null.
                    p = this.GetTargetObject(table[i, x], output);
                    // AToB returns false when o is null, when no counterpart can be created, or
                    // when an array cannot be rebuilt. In each of those cases the destination
                    // keeps its previous value.
                    if (AToB(o, ref p))
                    {
                        // A missing property or a null parent on the destination path makes
                        // SetValue write nothing and return false. The loop then carries on with
                        // the next row.
                        this.SetValue(output, table[i, x].Split('.'), p);
                    }
                }
            }
        }

        /// <summary>
        /// AToB
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // パラメータ返却用
            if (objA != null)
            {
                // Builds in objB a converted counterpart of objA and returns whether objB should
                // be used. Every non-null path assigns objB without reading its incoming value.
                // Arrays are handled element by element: each element is converted on its own, and
                // the results are packed into a typed array.
                if (objA.GetType().IsArray)
                {
                    // Collects the converted elements in source order, for ToArrayObject to type.
                    System.Collections.ArrayList arlist = new System.Collections.ArrayList();
                    object[] ObjA_objs = this.SeparateObject(objA);
                    foreach (object obj in ObjA_objs)
                    {
                        object targetObj = null;
                        // Each element starts with its own null targetObj, so a failed element
                        // never inherits the value of the element before it.
                        if (AToB(obj, ref targetObj))
                        {
                            arlist.Add(targetObj);
                        }
                        else
                        {
                            // A failed or null element adds null instead of being dropped, so the
                            // result keeps the source's length and order. For example, [a, null,
                            // c] becomes [a', null, c'].
                            arlist.Add(null);
                        }
                    }
                    // An empty source array, an array whose elements all failed, and an element
                    // type that ToArrayObject has no case for all come back as null here.
                    objB = ToArrayObject(arlist);
                    if (objB == null)
                    {
                        // objB is now null. The caller sees false and does not store it.
                        return false;
                    }
                }
                else
                {
                    // For a non-array value, a new counterpart is created from objA's full name. A
                    // MessageSetup3_6Library object gets the SequenceSetupLibrary type that
                    // ConvertFullName names, and any other object gets the reverse.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        // No counterpart could be created, so this value is reported as not
                        // converted.
                        return false;
                    }
                    if (objA.GetType() != null && objB.GetType() != null)
                    {
                        // パラメータを渡す
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // Values are carried over only when the counterpart has the same short
                            // type name; otherwise the freshly created object is returned as it
                            // is. System types end the recursion here.
                            if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // System values such as strings are not copied member by member.
                                // The source instance itself becomes the result and replaces the
                                // placeholder from InstanceObject, so the same instance is stored
                                // in the destination.
                                objB = objA;

                                return true;

                            }
                            else
                            {
                                // For every other type, each public property of objA is converted
                                // recursively into the same-named property of objB. Properties
                                // that objB lacks are ignored, and objB's extra properties keep
                                // the values the factory gave them.
                                foreach (PropertyInfo p1 in objA.GetType().GetProperties())
                                {
                                    PropertyInfo p2 = objB.GetType().GetProperty(p1.Name);
                                    if (p2 != null)
                                    {
                                        // The current value is read only to fill the ref argument.
                                        // The recursive call replaces it whenever the source
                                        // property is non-null.
                                        object targetValue = p2.GetValue(objB, null);
                                        // A false result, for example from a null source property
                                        // or an empty array, leaves objB's property at its created
                                        // value instead of overwriting it with null.
                                        if (AToB(p1.GetValue(objA, null), ref targetValue))
                                        {
                                            // Writing needs a setter on the counterpart property.
                                            // PropertyInfo.SetValue throws when there is none, or
                                            // when the converted value's type does not fit the
                                            // property.
                                            p2.SetValue(objB, targetValue, null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Any non-null objA that gets this far counts as converted, whether or not any
                // property values were carried over.
                return true;
            }
            else
            {
                // A null source is the only case in which objB is left exactly as it was passed
                // in. Callers use the false result to skip the assignment.
                return false;
            }
        }
    }
}
