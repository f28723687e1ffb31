/*
 * Copies values by reflection between two parallel families of classes, one under the message
 * library's namespace and one under this SDK's namespace, in either direction. CopyTo walks a
 * two-column table of dotted property paths. It reads each source value with GetTargetObject,
 * converts it with AToB and stores the result with SetValue. AToB recurses into arrays and
 * properties, creating every target object from a type name that ConvertFullName rewrites between
 * the two namespace prefixes, and rebuilds arrays through SeparateObject and ToArrayObject. The
 * two header strings set by a constructor and the two public flags are all the state, and they
 * steer ConvertFullName, so set the flags before calling CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Keeps no state between calls besides its four fields, so one instance can serve repeated
    /// CopyTo calls as long as its headers and flags suit every table passed to it.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Chooses which namespace pair ConvertFullName translates between: true selects the Define
        /// sub-namespaces on both sides, false the IF sub-namespaces, which is the same pair the
        /// parameterless constructor uses. Both flags keep their default of false here. Each header
        /// ends in a dot, so a rule built as header plus a suffix matches names whose segment right
        /// after the header starts with that suffix.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems)
            {
                // In Define mode InstanceObject and SeparateObject still recognise message-side
                // names, because they test for the message library's root namespace, which the
                // Define header also contains, rather than for strMessageHeader itself.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";                
            }
        }
        /// <summary>
        /// Prefix of full type names on the message-library side. ConvertFullName concatenates it
        /// with a namespace suffix before every search and replace, so it must end with the dot
        /// that separates it from that suffix.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Prefix of full type names on this SDK's side, paired with strMessageHeader. Every
        /// rewrite in ConvertFullName swaps one of these two prefixes, together with a suffix, for
        /// the other.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// Sets the IF namespace pair with both custom-setting flags off, giving the same headers
        /// as passing false to the other constructor.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting classes of the message
        /// library's set-custom-control request to the shared Common.CustomSettingNS classes and
        /// back, ahead of every general rule. The field is public and is read on each
        /// ConvertFullName call, so changing it between CopyTo calls changes how later conversions
        /// pick their target classes.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same as bOutFlg, but for the get-custom-control response classes. Its block runs after
        /// bOutFlg's, so with both flags true an SDK-side Common.CustomSettingNS name converts back
        /// to the request-side class, never to the response-side one.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Translates a full type name between the two header prefixes, in whichever direction it
        /// starts from, by testing an ordered chain of rules and applying the first one that
        /// matches. The flag rules compare whole names; the rest search for header plus suffix
        /// anywhere in s and replace it, keeping the trailing class name. For example,
        /// strMessageHeader + "AppReqExtGetIconNS.Foo" becomes strSdkIFHeader + "ReqGetIconNS.Foo".
        /// A name that matches no rule comes back unchanged, and a null s throws
        /// NullReferenceException at the first IndexOf.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Exact-equality block for the request-side custom settings. Without it these classes
            // fall to the general AppReqExtSetCustomControlNS rule further down and keep their
            // operation namespace, becoming strSdkIFHeader + "ReqSetCustomControlNS.CustomSetting"
            // instead of the Common class.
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
                // Reverse direction of the two rules above. Without the flag, an SDK-side
                // Common.CustomSettingNS name reaches the generic Common rule near the end and
                // maps to the message library's Common.CustomSettingNS class instead of the
                // request-side one.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // Response-side counterpart of the bOutFlg block. Without it, strMessageHeader +
            // "AppResExtGetCustomControlNS.ControlList" would hit the general
            // AppResExtGetCustomControlNS rule and become strSdkIFHeader +
            // "ResGetCustomControlNS.ControlList".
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
                // These reverse rules take effect only when bOutFlg is false, because bOutFlg's
                // block tests the same two SDK-side names first and returns before reaching here.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // From here each rule pair handles one operation namespace: the first rule tests the
            // message-side suffix and rewrites it to the SDK-side suffix, the second does the
            // reverse, so a name and its counterpart convert into each other. Message-side
            // suffixes carry an AppReqExt or AppResExt part that the SDK side shortens to Req or
            // Res, e.g. AppReqExtSetAccountMapConfigurationNS pairs with
            // ReqSetAccountMapConfigurationNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            // Response classes follow the same scheme, e.g. strSdkIFHeader +
            // "ResSetAccountMapConfigurationNS.Foo" becomes strMessageHeader +
            // "AppResExtSetAccountMapConfigurationNS.Foo".
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            // Get variants of the account-map configuration. Set and Get suffixes differ right
            // after the Req or AppReqExt part, so neither pair can capture the other's names.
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
            // Device-setting get and set pairs follow the same request, response and two-direction
            // pattern as the account-map configuration rules above.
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
            // Replace rewrites every occurrence of the header-plus-suffix in s, so a name
            // containing it twice, such as a generic type name whose argument comes from the same
            // namespace, has both occurrences rewritten, not just the first.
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
            // The shorter AccountMapNS suffixes come after the AccountMapConfigurationNS ones.
            // Neither is a substring of the other, since one ends in "MapNS" and the other in
            // "MapConfigurationNS", so their relative order does not change any result.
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
            // Only the first matching rule is applied, so a name that mixes two different
            // operation namespaces, such as a generic type with an argument from another
            // operation, has just one of them rewritten.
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
            // Reboot rules follow the plain pattern: strMessageHeader + "AppResExtRebootNS.Foo"
            // becomes strSdkIFHeader + "ResRebootNS.Foo", and the reverse rule turns it back.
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
            // Here the operation word changes: the message-side AppReqExtSetApplicationNS maps to
            // ReqApplicationRegistrationNS rather than to a name built from "SetApplication", and
            // the response rule below does the same for the AppResExt form.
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
            // Application-details rules. Their message-side names differ from
            // AppReqExtSetApplicationNS right after "Application" ("DetailsNS" against "NS"), so
            // the registration rule above cannot capture them.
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
            // Get-application-details request and response pairs, mapped AppReqExt to Req and
            // AppResExt to Res like the other details rules.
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
            // ResGetApplicationListNS; ToArrayObject has an ApplicationRegistration case for each
            // of these two namespaces, so list arrays can be rebuilt after conversion.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            // Custom application setting rules sit apart from the custom-control rules;
            // "CustomApplicationSettingNS" and "CustomControlNS" share no suffix, so neither group
            // can capture the other's names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // Get-custom-control rules. The flag blocks at the top have already taken the
            // ControlList and CustomSetting classes of this namespace when bOutFlg2 is set, so
            // these rules handle its other classes, and those two classes too when the flag is
            // off.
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
            // Device information maps to a bare DeviceInfoNS on the SDK side, with no Res part. No
            // earlier rule in the chain tests for strSdkIFHeader + "DeviceInfoNS", so the reverse
            // rule is not intercepted.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            // Get-icon rules. The set and delete icon rules come later in the chain; all three
            // suffixes differ right after the Req or AppReqExt part, so their placement has no
            // effect on the result.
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
            // Browser certificate list rules. "GetBrowserCertificateListNS" and
            // "GetBrowserApplicationCertificateNS" both begin with "GetBrowser" but diverge right
            // after it, so the list rule cannot take application-certificate names.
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
            // Set-browser-certificate rules. "SetBrowserCertificateNS" and
            // "SetBrowserApplicationCertificateNS" diverge after "SetBrowser", so the
            // application-certificate rules further down keep their own names.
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
            // Delete-browser-certificate request and response pairs, following the same AppReqExt
            // to Req and AppResExt to Res mapping.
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
            // Browser application certificate get and set pairs; each reverse rule tests the
            // SDK-side suffix and restores the AppReqExt or AppResExt form.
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
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            // Set-custom-control response rule, mapping AppResExtSetCustomControlNS to
            // ResSetCustomControlNS. The flag blocks at the top test no classes of this namespace,
            // so every class in it is handled here.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            // Reached for every AppReqExtSetCustomControlNS class when bOutFlg is false, and for
            // all but ControlList and CustomSetting when it is true.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            // Set-icon rules. The response pair comes before the request pair, which is harmless
            // because the AppResExt and AppReqExt suffixes cannot match each other's names.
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
            // Language-data get, set and delete rules. ToArrayObject has cases for the classes of
            // the get response and of the set request on both sides, so their arrays can be
            // rebuilt once element names are converted here.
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
            // Connection execution and its interrupt use request and response pairs like the
            // application rules, mapping AppReqExt to Req and AppResExt to Res.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }
            // Device reports use a DevRptExt part on the message side and an Rpt part on the SDK
            // side, unlike the AppReqExt and AppResExt rules above.
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
            {
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
            }

            // From here on the suffix is identical on both sides, so only the header changes:
            // strMessageHeader + "DeviceCommunicationSettingNS.Foo" becomes strSdkIFHeader +
            // "DeviceCommunicationSettingNS.Foo", and back.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            // CommonLibrarySettingNS sits ahead of the Common rule, which would also match it.
            // Both swap only the header, so the result is the same whichever of the two catches
            // such a name.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            // Status information, like the settings namespaces above, keeps its suffix;
            // ToArrayObject's StatusErrorInfo cases cover this namespace for both families.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            // The Common rule tests header plus "Common" as a prefix, so it also matches names
            // such as header plus "CommonLibrarySettingNS". Any rule whose suffix begins with
            // "Common" and needs a different replacement has to sit above it. It swaps only the
            // header, so Common.ScreenNS.Screen on one side maps to Common.ScreenNS.Screen on the
            // other. With a flag set, the flag blocks at the top take the Common.CustomSettingNS
            // classes before this rule sees them.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // Delete-icon rules come after the Common rule. None of their names starts with
            // "Common" right after a header, so the Common rule never intercepts them.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            }

            // No rule matched, so the name is returned as given; System type names such as
            // "System.String" come out here unchanged because neither header occurs in them.
            return s;
        }

        /// <summary>
        /// Turns the untyped ArrayList built by AToB into a strongly typed array so it can be
        /// assigned to a property of that array type. The element type is taken from the first
        /// non-null entry's full name and looked up in a fixed switch of string and class names
        /// from both families. A null or empty list, a list of nulls, or an element type with no
        /// case gives null. Every non-null entry must have the chosen type, or its cast throws
        /// InvalidCastException.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null) { return null; }
            // An empty list skips the switch and reaches the final return null, so an empty source
            // array is reported by AToB as a failed conversion rather than becoming an empty typed
            // array.
            if (0 < ar.Count)
            {
                object obj = null;
                // Scans for the first non-null entry because AToB stores null for elements it
                // could not convert. For [null, x, y] the type comes from x, and the result still
                // has length 3 with null kept at index 0.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null) { obj = ar[i];break; }
                }
                // Every entry is null, e.g. each element of the source array failed to convert, so
                // no element type can be chosen and null is returned.
                if (obj == null) { return null; }
                // Matches on the full type name string rather than on the Type, so a class that is
                // renamed or moved no longer matches and falls to the final return null. Each case
                // allocates an array of ar.Count and casts entry by entry, null entries included,
                // since a null cast to a class type stays null.
                switch (obj.GetType().FullName)
                {
                    // Strings need their own case because AToB passes string elements through as
                    // the same references. Other System element types, such as boxed int, have no
                    // case and yield null.
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int i = 0;i < ar.Count;i++)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;
                    // Most element types below appear as a pair of cases, one per namespace
                    // family, because the converted elements may belong to either family depending
                    // on the copy direction.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Selection[] sele = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sele[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return sele;
                    // All switch sections share one declaration space, which is why every case
                    // declares its array under a distinct variable name; a new case needs a name
                    // not used elsewhere in the switch.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] sele1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sele1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return sele1;

                    // For Control the SDK case comes first and the message case second, the
                    // opposite of Selection above; the order has no effect because each label is a
                    // distinct constant string.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] cont3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cont3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return cont3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Control[] cont = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cont[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return cont;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.LinkButtonNS.LinkButton[] btn = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            btn[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return btn;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] btn1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            btn1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return btn1;
                    // Common.CustomSettingNS.CustomSetting exists in both families. With bOutFlg
                    // or bOutFlg2 set, this SDK class is also what the request and response
                    // custom-control CustomSetting classes convert into.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] custom3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            custom3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return custom3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CustomSettingNS.CustomSetting[] custom = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            custom[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return custom;
                    // ApplicationRegistration from the application-list response has a case for
                    // each family: ResGetApplicationListNS on the SDK side and
                    // AppResExtGetApplicationListNS on the message side, the pair ConvertFullName
                    // maps between.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] app3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            app3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return app3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] app = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            app[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return app;
                    // The request-side CustomSetting of the set-custom-control message has a case
                    // on the message side; with bOutFlg set its SDK counterpart is the
                    // Common.CustomSettingNS class, which has its own case above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] app1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            app1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return app1;
                    // Screen arrays under Common.ScreenNS convert through the generic Common rule,
                    // so with the IF headers the element names on both sides differ only in their
                    // header.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScreenNS.Screen[] scr = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scr[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return scr;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] scr1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scr1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return scr1;
                    // StatusErrorInfo arrays, one case per family; ConvertFullName keeps the
                    // StatusInfoNS suffix unchanged, so only the header differs between the two
                    // labels.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.StatusInfoNS.StatusErrorInfo[] szstaterr = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szstaterr[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return szstaterr;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] szstaterr1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szstaterr1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return szstaterr1;
                    // Authentication device and server information classes sit under the Common
                    // sub-namespace in both families, so ConvertFullName converts them with the
                    // generic Common rule and only the header changes.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] szAuthenticationDevice1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szAuthenticationDevice1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return szAuthenticationDevice1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] szAuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return szAuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInfo1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationServerInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationServerInfo1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationServerInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationServerInfo;
                    // The print-function information classes InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri and Operation all live under Common.PrintFunctionInformationNS,
                    // each with a case for both families.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InterpreterInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return InterpreterInfo1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] szrawport1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szrawport1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return szrawport1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] szrawport = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szrawport[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return szrawport;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Queue1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Queue1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return Queue1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Queue[] Queue = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Queue[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return Queue;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrinterUri1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrinterUri1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrinterUri;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Operation1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Operation1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return Operation1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Operation[] Operation = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Operation[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return Operation;
                    // Language-data request classes: message side under
                    // AppReqExtSetLanguageDataNS, SDK side under ReqSetLanguageDataNS, the pair
                    // ConvertFullName rewrites. Control, Selection, LinkButton, Screen,
                    // ScreenListScreen and ScreenListLinkButton each have a case in both families.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Control[] Control = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return Control;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Selection[] Selection = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return Selection;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] szControl1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szControl1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return szControl1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] szSelection1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szSelection1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return szSelection1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] szLinkButton1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szLinkButton1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return szLinkButton1;
                    // Language-data response classes, AppResExtGetLanguageDataNS against
                    // ResGetLanguageDataNS: Control, Selection, LinkButton and Screen each have a
                    // case in both families.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Control[] szControl = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return szControl;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Selection[] szSelection = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szSelection[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return szSelection;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.LinkButton[] szLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return szLinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] Control2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Control2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return Control2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] Selection2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Selection2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return Selection2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] LinkButton2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButton2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return LinkButton2;
                    // ControlState under Common.DetailSettingNS; these names also go through the
                    // Common rule, so the two labels differ only in their header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] controlstate3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            controlstate3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return controlstate3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ControlState[] controlstate = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            controlstate[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return controlstate;
                    // Document and special-address account lists follow the same Common pattern,
                    // each class listed once per family.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccount1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DocumentAccount1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return DocumentAccount1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return DocumentAccount;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccount1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SpecialAddressAccount1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return SpecialAddressAccount1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccount = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return SpecialAddressAccount;
                    // Account-map element classes such as ScanDocumentAccount, FaxMap and
                    // FaxDocumentAccount sit under Common.AccountMapNS, not under the AccountMapNS
                    // operation namespaces, so their names convert through the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanAcnt1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanAcnt1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return ScanAcnt1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanAcnt = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanAcnt[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return ScanAcnt;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] shortcut1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            shortcut1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return shortcut1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ShortCutListNS.ShortCut[] shortcut = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            shortcut[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return shortcut;
                    // ScreenParts and, further down, ScreenPartsControl under
                    // Common.DetailSettingNS are separate cases; the switch compares whole names,
                    // so the shorter name never matches the longer one.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] sparts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sparts[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return sparts;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenParts[] Sparts = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Sparts[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return Sparts;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] Screen2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Screen2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return Screen2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Screen[] Screen1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Screen1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return Screen1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] szScreen1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szScreen1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return szScreen1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Screen[] szScreen = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return szScreen;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] szScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szScreenListScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return szScreenListScreen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] szScreenListScreen1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szScreenListScreen1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return szScreenListScreen1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] szScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return szScreenListLinkButton;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] szScreenListLinkButton1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szScreenListLinkButton1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return szScreenListLinkButton1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] sparts1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sparts1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return sparts1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenPartsControl[] Sparts1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Sparts1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return Sparts1;
                    // Document sizes, special addresses, media information and input devices
                    // follow the Common pattern, each with one case per family.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] DocSize3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DocSize3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return DocSize3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentSizeListNS.DocumentSize[] DocSize = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DocSize[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return DocSize;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddress1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SpecialAddress1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return SpecialAddress1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddress = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SpecialAddress[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return SpecialAddress;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MediaInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return MediaInfo1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MediaInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return MediaInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] InputDevice1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InputDevice1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return InputDevice1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.InputDeviceInformationNS.InputDevice[] InputDevice= new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InputDevice[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return InputDevice;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] FaxMap1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxMap1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return FaxMap1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxMap[] FaxMap = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxMap[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return FaxMap;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAcnt1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxDocumentAcnt1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return FaxDocumentAcnt1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAcnt = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxDocumentAcnt[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return FaxDocumentAcnt;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] Group1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Group1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                        }
                        return Group1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.RemainingContentAreaNS.Group":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.RemainingContentAreaNS.Group[] Group = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Group[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                        }
                        return Group;
                    // MFP configuration classes VersionInformation and EnhancedFontInformation,
                    // each listed for both families under Common.MFPConfigurationInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] VerInfo1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            VerInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                        }
                        return VerInfo1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] VerInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            VerInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                        }
                        return VerInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] EnhancedFontInfo1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            EnhancedFontInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                        }
                        return EnhancedFontInfo1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] EnhancedFontInfo = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            EnhancedFontInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                        }
                        return EnhancedFontInfo;
                    // BrowserCertificateDetails arrays live under
                    // Common.BrowserCertificateDetailsNS, not under the browser certificate
                    // operation namespaces that ConvertFullName maps with their own rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] BrowserCertificateDetails1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            BrowserCertificateDetails1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return BrowserCertificateDetails1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] BrowserCertificateDetails = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            BrowserCertificateDetails[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return BrowserCertificateDetails;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] GeneralDocumentAccount1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            GeneralDocumentAccount1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return GeneralDocumentAccount1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] GeneralDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            GeneralDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return GeneralDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ApplicationGroupingSetting1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationGroupingSetting1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                        }
                        return ApplicationGroupingSetting1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ApplicationGroupingSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationGroupingSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                        }
                        return ApplicationGroupingSetting;
                    // ApplicationRegistration also appears under ApplicationGroupingSettingNS; it
                    // is a separate case from the application-list one because the switch matches
                    // the full name, namespace included.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ApplicationRegistration3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationRegistration3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                        }
                        return ApplicationRegistration3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                        }
                        return ApplicationRegistration;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] SingleSignOnSetting1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SingleSignOnSetting1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                        }
                        return SingleSignOnSetting1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] SingleSignOnSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SingleSignOnSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                        }
                        return SingleSignOnSetting;
                    // PageSeparation arrays from Common.ScanFunctionInformationNS. An array whose
                    // element type has no case here makes the whole array conversion return null.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] szDocumentPage = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szDocumentPage[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                        }
                        return szDocumentPage;
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScanFunctionInformationNS.PageSeparation[] szDocumentPage1 = new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            szDocumentPage1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                        }
                        return szDocumentPage1;
                }
            }
            // Reached for an empty list and for an element type with no case. AToB turns this null
            // into a failed conversion, so the target property keeps the value it already had.
            return null;
        }

        /// <summary>
        /// Follows a dotted path of public property names from obj and returns the value at its
        /// end. The first segment stands for obj itself and is not checked here, so
        /// "Root.Body.Items" reads obj.Body.Items and a one-segment path returns obj. A missing
        /// property or null value along the way yields null, which AToB then reports as a failed
        /// conversion.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {            
            // Holds each object reached so far: entry i is the value after following i segments,
            // so ar[i-1] is the parent whose property s[i] is read next.
            System.Collections.ArrayList ar = new ArrayList();
            string[] s = target.Split('.');
            
            // メンバーを順番にたどっていく
            ar.Add(obj);
            for (int i = 1; i < s.Length; i++)
            {
                // GetProperty matches the name case-sensitively among public properties, so a
                // table path must spell each member exactly as declared.
                System.Reflection.PropertyInfo p = ar[i-1].GetType().GetProperty(s[i]);
                if (p == null)
                {
                    return null;
                }
                // Passing null as the index list means indexed properties cannot appear on the
                // path; GetValue throws for them.
                object tmp = p.GetValue(ar[i-1], null);
                if (tmp == null)
                {
                    // A null value stops the walk, and a null at the last segment returns null
                    // too, so callers cannot tell an unset value from a path that does not
                    // resolve.
                    return null;
                }
                ar.Add(tmp);
            }

            // The last entry is the value at the end of the path; for a one-segment path the loop
            // never runs and this is obj.
            return ar[ar.Count-1];
        }

        /// <summary>
        /// Creates an empty target object for a source type name. Any name other than the two
        /// special System types is translated by ConvertFullName and handed to a factory's Create.
        /// Names containing the message library's namespace go to the Instance class resolved from
        /// this namespace, all others to the message library's Instance.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // An empty string only serves as a placeholder: AToB sees System.String on both sides
            // and swaps in the source string itself.
            if (typeName == "System.String")
            {                
                return "";
            }            
            // Same placeholder role as the empty string: the FullName starts with "System.", so
            // AToB replaces this new credential with the source object's reference.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }

            // The test looks for the library's root namespace rather than for strMessageHeader, so
            // it holds for both the IF and Define headers. The name reaches Create already
            // rewritten, e.g. strMessageHeader + "StatusInfoNS.Foo" arrives as strSdkIFHeader +
            // "StatusInfoNS.Foo".
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_11Library"))
            {
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else 
            {
                // Every other name, SDK-side names and System types alike, is rewritten toward
                // strMessageHeader where a rule matches and passed to the message library's
                // factory; a System name passes through ConvertFullName unchanged.
                DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Instance messageFactory = new MessageSetup4_11Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }            
        }

        /// <summary>
        /// Splits an array value into an object[] so AToB can convert it element by element. Null
        /// gives null. Arrays whose type name starts with "System.", such as string[], are cast
        /// directly. Arrays from either library go to a factory's Separate, chosen by the same
        /// namespace test as InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // A library array's FullName begins with its namespace, while "System.String[]" begins
            // with "System.", so the first seven characters decide the branch; the length guard
            // keeps Substring from throwing on a shorter name. The cast relies on array
            // covariance, which holds for arrays of reference types such as string[] but not for
            // value-type arrays such as int[].
            if (7 < obj.GetType().FullName.Length && (obj.GetType().FullName).Substring(0, 7) == "System.")
            {
                //プリミティブな型の配列の場合
                //※プリミティブな型はSeparateObjectをして配列化できないので、直接世話する
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_11Library"))
            {
                // Message-library arrays go to the Instance class resolved from this namespace,
                // mirroring the routing in InstanceObject.
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                // SDK-side arrays go to the message library's factory.
                DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Instance messageFactory = new MessageSetup4_11Library.Instance();
                return messageFactory.Separate(obj);
            }


        }

        /// <summary>
        /// Walks the same kind of dotted path as GetTargetObject, with the first segment standing
        /// for obj, and assigns Value to the property named by the last segment on the object
        /// reached just before it. It returns false if a property is missing or an intermediate
        /// value is null, leaving the target unchanged; a one-segment path sets nothing and returns
        /// true. CopyTo does not check the result, so a row whose target path does not resolve is
        /// skipped without notice.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Collections.ArrayList ar = new ArrayList();
            ar.Add(obj);

            PropertyInfo p = null;

            // Trace for {"Root","Body","Items"}: at i = 1 it reads obj.Body and appends it; i = 2
            // is the last segment, so Items is set on that Body object. One entry is appended per
            // non-final step, so at the last step ar[ar.Count - 1] equals ar[i - 1].
            for (int i = 1; i < str.Length; i++)
            {
                p = ar[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return false;
                }

                if (i + 1 == str.Length)
                {
                    // The target property must have a public setter and accept Value's runtime
                    // type, or PropertyInfo.SetValue throws ArgumentException.
                    p.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object tmp = p.GetValue(ar[i - 1], null);
                    if (tmp == null)
                    {
                        return false;
                    }
                    ar.Add(tmp);
                }
            }

            return true;
        }

        /// <summary>
        /// Copies each mapped value from input to output. table holds one row per mapping with a
        /// dotted path in each column; bTo true reads column 1 from input and writes column 0 into
        /// output, false does the reverse. Rows whose target path does not start with output's
        /// short class name are skipped, so a table may mix rows for different output classes. For
        /// each other row the source value is read, converted by AToB and, when that succeeds,
        /// stored at the target path by SetValue.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Null input or output is rejected before any row is processed; table itself is not
            // checked, and a null table throws NullReferenceException at table.Length.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // iName indexes the source column and iNotName the target column; exactly one of the
            // two becomes 1.
            int iName = 0;
            int iNotName = 0;
            if (bTo)
            {
                iName = 1;
            }
            else
            {
                iNotName = 1;
            }

            // table.Length counts every cell of the two-dimensional array, so halving it gives the
            // row count for a two-column table: a 3-by-2 table has Length 6 and the loop runs for
            // i = 0, 1 and 2.
            for (int i = 0; i < table.Length/2; i++)
            {
                // A missing or null source value gives ObjA = null; AToB then returns false, so
                // that row writes nothing and the output keeps its old value.
                object ObjA = GetTargetObject(table[i, iName], input);
                object ObjB = null;
                // Only the part before the first dot is compared, against the type's Name without
                // namespace, e.g. a path "Foo.Body" applies only when output is an instance of a
                // class named Foo.
                if (output.GetType().Name == table[i, iNotName].Split('.')[0])
                {
                    ObjB = GetTargetObject(table[i, iNotName], output);
                    // The converted value is written only when AToB reports success, so a failed
                    // conversion never clears an existing target value.
                    if (AToB(ObjA, ref ObjB))
                    {
                        //今回のメッセージパターンの場合、メッセージ／SDKクラスの要素が完全一致することはない。
                        //したがって、ObjBは、SDKクラス用に正規化されたインスタンスとして存在してることになる。
                        //あとは、SetValueでObjBのインスタンスを親となるKey名に格納していけばよい
                        SetValue(output, table[i, iNotName].Split('.'), ObjB);
                    }
                }
            }
        }


        /// <summary>
        /// Converts objA into an equivalent object of the other namespace family, returns it
        /// through objB, and reports whether a value was produced. Arrays are split, converted
        /// element by element and rebuilt. System-typed values are passed through as the same
        /// reference. Library objects are recreated through InstanceObject and their same-named
        /// properties filled by recursion. A null objA returns false and leaves objB as it was, and
        /// both callers then skip their assignment.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // ここではC#のプロパティ名を厳密にしているので
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // 配列の処理
                    ArrayList ar = new ArrayList();
                    // SeparateObject supplies the elements; its result is iterated directly, so it
                    // must return a non-null array for every array type reaching this branch.
                    object[] oc = SeparateObject(objA);
                    
                    foreach (object obj in oc)
                    {
                        object Obj = null;
                        // A failed element, including a null one, becomes a null slot instead of
                        // being dropped, which keeps indexes aligned: source [a, null, c] gives
                        // [A, null, C].
                        if(AToB(obj, ref Obj))
                        {
                            ar.Add(Obj);
                        }
                        else
                        {
                            //変換用のキーが存在しない時は、すべてNothingを挿入
                            ar.Add(null);
                        }
                        
                    }

                    // The typed array's element type comes from the first converted element; if
                    // none converted, or that type has no case in ToArrayObject, the whole array
                    // conversion fails.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;

                }
                else
                {
                    // The target object is created from the source type's full name, which
                    // InstanceObject rewrites into the other family's name; a null here means no
                    // target could be made, and the value is skipped.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Properties are copied only when the short class names match, e.g. Screen
                    // under Common.ScreenNS on one side and Screen on the other. When they differ,
                    // the new instance is still returned as success, holding whatever values its
                    // construction gave it.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // A System value, such as a string or a NetworkCredential, replaces the
                        // freshly created placeholder by reference, so source and target then
                        // share the same object.
                        if (7 < objA.GetType().FullName.Length && (objA.GetType().FullName).Substring(0, 7) == "System.")
                        {
                            //プリミティブな型の場合
                            objB = objA;
                            return true;
                        }
                        else
                        {
                            //親インスタンスから同名のプロパティを比較する
                            //あれば、再度、AToBを実行
                            //なければ、何もしない
                            foreach (System.Reflection.PropertyInfo p in objA.GetType().GetProperties())
                            {
                                PropertyInfo p2 = objB.GetType().GetProperty(p.Name);
                                if (p2 != null)
                                {
                                    object Objtmp = p2.GetValue(objB, null);
                                    // Recursion converts nested objects and arrays depth first: an
                                    // object whose property holds an array has each element
                                    // converted before the rebuilt array is assigned back.
                                    if (AToB(p.GetValue(objA, null), ref Objtmp))
                                    {
                                        // A read-only target property with a matching name, or one
                                        // whose type does not accept the converted value, makes
                                        // this SetValue throw ArgumentException.
                                        p2.SetValue(objB, Objtmp, null);
                                    }
                                }
                            }
                        }
                    }
                    // Reached after copying properties and also when the short names differ, so
                    // success here means a target object exists, not that any property was copied.
                    return true;

                }
            }
            else
            {
                // Null source: nothing is converted, objB is left untouched, and the caller skips
                // its assignment.
                return false;
            }
        }

    }
}
