/*
 * Copies values between two families of objects, one under the MessageSetup4_2Library namespaces
 * and one under the SequenceSetupLibrary namespaces, by reflection. CopyTo drives the copy from a
 * table of dotted property paths. GetTargetObject reads the source value, AToB builds a converted
 * copy of it, and SetValue writes that copy back along the destination path. AToB recurses through
 * arrays and properties: ConvertFullName maps a type's full name to its counterpart on the other
 * side, InstanceObject asks one of two Instance factories to create that counterpart,
 * SeparateObject splits arrays into elements and ToArrayObject rebuilds a typed array. The only
 * state is the pair of namespace prefixes chosen at construction and the two public flags, which
 * must be set before CopyTo or AToB runs for their extra name mappings to take effect.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Keeps no per-call state, only the two prefixes and two flags, so one instance can serve
    /// several CopyTo calls as long as the flags are set as wanted before each call.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix for names on the MessageSetup4_2Library side, ending in a dot. Every rule in
        /// ConvertFullName appends a namespace suffix to it, so the dot separates the prefix from
        /// that suffix, as in the IF prefix followed by Common.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Prefix for names on the SequenceSetupLibrary side. It pairs with strMessageHeader, and
        /// both constructors set the two to the same kind (IF or Define), so a conversion never
        /// mixes the two kinds.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName first maps the exact ControlList and CustomSetting type names
        /// of AppReqExtSetCustomControlNS to and from Common.CustomSettingNS on the other side,
        /// ahead of every prefix rule.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, the same exact-name mapping is applied for AppResExtGetCustomControlNS. It is
        /// checked after bOutFlg, so bOutFlg wins where both could apply.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Chooses which namespace pair ConvertFullName works on. Passing false gives the same
        /// prefixes as the parameterless constructor. The flags keep their default of false here.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // With the Define pair selected, only names under the two Define namespaces are
            // rewritten. A name under an IF namespace matches no rule and comes back from
            // ConvertFullName unchanged.
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Same prefixes as the parameterless constructor, so CopyValue(false) and new
                // CopyValue() behave alike.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Default setup: IF prefixes with both special mappings off. Callers that need the
        /// CustomControl mappings set bOutFlg or bOutFlg2 after construction.
        /// </summary>
        public CopyValue()
        {
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name to the matching name on the other side. A name under
        /// strMessageHeader becomes one under strSdkIFHeader, and the reverse. Checks run top to
        /// bottom and the first hit returns, so order decides which rule applies when several could
        /// match. A name matched by no rule, such as System.String, is returned as given. The
        /// prefix rules use IndexOf and Replace, so the prefix may sit anywhere in s and every
        /// occurrence is swapped, which also carries nested and array type names along.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // IF→IF
            if (this.bOutFlg)
            {
                // Example with IF prefixes and bOutFlg set: the message-side
                // AppReqExtSetCustomControlNS.ControlList becomes the SequenceSetupLibrary name
                // IF.Common.CustomSettingNS.ControlList. These tests use ==, so only the bare type
                // name matches, and an array name such as ControlList[] falls through to the
                // prefix rules.
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                // Without this block, the CustomSetting name would reach the
                // AppReqExtSetCustomControlNS prefix rule further down and turn into
                // ReqSetCustomControlNS.CustomSetting instead of the Common type.
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // The SDK-to-message direction of the same pair. With the flag off, this name
                // would be caught by the broad Common rule near the end and stay a
                // Common.CustomSettingNS type on the message side.
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // Same exact mapping for AppResExtGetCustomControlNS. When both flags are true, the
            // SDK-side Common.CustomSettingNS names have already returned in the bOutFlg block, so
            // they map to AppReqExtSetCustomControlNS. Only the message-to-SDK lines of this block
            // then still take effect.
            if (this.bOutFlg2)
            {
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // With bOutFlg2 set and bOutFlg clear, the SDK name
                // IF.Common.CustomSettingNS.ControlList becomes the message-side
                // AppResExtGetCustomControlNS.ControlList.
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            //AccountMap
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // Reverse of the rule above. Its test uses the SDK prefix, so it only fires for names
            // the message-side test did not already claim.
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            // Response counterpart of the pair above: the AppResExt form maps to the Res form. Req
            // and Res names differ in their first letters after the prefix, so neither contains
            // the other.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            // Get variants of the account-map configuration names. The Get and Set forms differ
            // inside the suffix, so their relative order does not change any result.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            // Response side of the Get configuration pair, with the same prefix-swap and full
            // Replace as the other rules.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            // Device-setting request names: for example, the message-side
            // IF.AppReqExtGetDeviceSettingNS.X becomes the SDK-side IF.ReqGetDeviceSettingNS.X.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetDeviceSettingNS", this.strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetDeviceSettingNS", this.strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            // Response form of the device-setting Get pair, mapped both ways like the request
            // form.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceSettingNS", this.strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetDeviceSettingNS", this.strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            // Set variant of the device-setting names. The Get and Set prefixes do not contain one
            // another, so these may sit after the Get rules without being shadowed.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetDeviceSettingNS", this.strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetDeviceSettingNS", this.strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            // Response form of the device-setting Set pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetDeviceSettingNS", this.strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetDeviceSettingNS", this.strMessageHeader + "AppResExtSetDeviceSettingNS");
            }

            // Plain account-map names. The IF prefix plus AppReqExtGetAccountMapNS is not a
            // substring of the ConfigurationNS names above (MapNS against MapConfigurationNS), so
            // the earlier rules do not steal these names and these do not steal theirs.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapNS", this.strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapNS", this.strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            // Response form of the plain Get account-map names.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapNS", this.strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetAccountMapNS", this.strMessageHeader + "AppResExtGetAccountMapNS");
            }

            // Set variant of the plain account-map names, mapped in both directions.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapNS", this.strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapNS", this.strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            // Response form of the plain Set account-map names.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapNS", this.strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetAccountMapNS", this.strMessageHeader + "AppResExtSetAccountMapNS");
            }

            // Restriction-list request names for Get, swapped between AppReqExt on the message
            // side and Req on the SDK side.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetRestrictionListNS", this.strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetRestrictionListNS", this.strMessageHeader + "AppReqExtGetRestrictionListNS");
            }

            // Response form of the restriction-list Get pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetRestrictionListNS", this.strSdkIFHeader + "ResGetRestrictionListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetRestrictionListNS", this.strMessageHeader + "AppResExtGetRestrictionListNS");
            }

            // Set variant of the restriction-list names, checked after Get, with no overlap
            // between the two.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetRestrictionListNS", this.strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetRestrictionListNS", this.strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            // Response form of the restriction-list Set pair, which closes the account-map group.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetRestrictionListNS", this.strSdkIFHeader + "ResSetRestrictionListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetRestrictionListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetRestrictionListNS", this.strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            //AccountMapここまで

            if (s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtRebootNS", this.strSdkIFHeader + "ReqRebootNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqRebootNS", this.strMessageHeader + "AppReqExtRebootNS");
            }

            // Response form of the reboot pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtRebootNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtRebootNS", this.strSdkIFHeader + "ResRebootNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResRebootNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResRebootNS", this.strMessageHeader + "AppResExtRebootNS");
            }

            // Here the suffix itself is renamed as well as trimmed: the message-side
            // AppReqExtSetApplicationNS.X becomes the SDK-side ReqApplicationRegistrationNS.X. The
            // prefix plus AppReqExtSetApplicationNS is not contained in
            // AppReqExtSetApplicationDetailsNS names, so the details rule below still receives
            // those.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            // Reverse of the renamed pair: an SDK-side ReqApplicationRegistrationNS name goes back
            // to AppReqExtSetApplicationNS on the message side.
            if (s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");
            }

            // Response form of the renamed pair: AppResExtSetApplicationNS is paired with
            // ResApplicationRegistrationNS.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");
            }

            // Application-details Set request: the suffix keeps its words and only the AppReqExt
            // part becomes Req.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            // Delete-application request names, swapped in both directions.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteApplicationNS", this.strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteApplicationNS", this.strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            // Response form of the delete-application pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtDeleteApplicationNS", this.strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResDeleteApplicationNS", this.strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            // Get application-details request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS", this.strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetApplicationDetailsNS", this.strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            // Response form of the Get application-details pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationDetailsNS", this.strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationDetailsNS", this.strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            // Application-list response names. The ApplicationRegistration element type inside
            // them is converted here before InstanceObject asks a factory for it, and
            // ToArrayObject has a case for each side of it.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");
            }

            // Get custom-application-setting request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }

            // Response form of the custom-application-setting Get pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            // With bOutFlg2 off, the message-side AppResExtGetCustomControlNS.ControlList lands
            // here and becomes ResGetCustomControlNS.ControlList on the SDK side instead of the
            // Common type.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");
            }

            // Get custom-control request names. The Req and Res forms do not contain one another,
            // so the response rules above cannot intercept these.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // Another renamed pair: the message-side IF.AppResExtGetDeviceInfoNS.X becomes the
            // SDK-side IF.DeviceInfoNS.X, with no Res part in the SDK name.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            // Reverse of the device-info pair. The SDK prefix must directly precede DeviceInfoNS,
            // so names such as ReqGetDeviceSettingNS do not match it.
            if (s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            // Get icon request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetIconNS", this.strSdkIFHeader + "ReqGetIconNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetIconNS", this.strMessageHeader + "AppReqExtGetIconNS");
            }

            // Response form of the Get icon pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetIconNS", this.strSdkIFHeader + "ResGetIconNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetIconNS", this.strMessageHeader + "AppResExtGetIconNS");
            }

            // Browser certificate list names. The prefix plus GetBrowserCertificateListNS does not
            // occur inside GetBrowserApplicationCertificateNS, so the later
            // application-certificate rules stay reachable.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS", this.strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetBrowserCertificateListNS", this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }

            // Response form of the certificate-list pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetBrowserCertificateListNS", this.strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetBrowserCertificateListNS", this.strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }

            // Set browser certificate request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetBrowserCertificateNS", this.strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetBrowserCertificateNS", this.strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }

            // Response form of the Set browser certificate pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetBrowserCertificateNS", this.strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetBrowserCertificateNS", this.strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }

            // Delete browser certificate request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", this.strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteBrowserCertificateNS", this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }

            // Response form of the Delete browser certificate pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtDeleteBrowserCertificateNS", this.strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResDeleteBrowserCertificateNS", this.strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }

            // Get browser application certificate request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            // Response form of the Get application-certificate pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", this.strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }

            // Set browser application certificate request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            // Response form of the Set application-certificate pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", this.strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }

            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            // Set custom-application-setting request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            // Set custom-control response names.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // With bOutFlg off, the AppReqExtSetCustomControlNS ControlList and CustomSetting
            // names reach this rule and become ReqSetCustomControlNS names rather than
            // Common.CustomSettingNS ones.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            // Set icon response names, tested before the request form. The Res and Req forms do
            // not overlap, so either order gives the same results.
            if (s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetIconNS", this.strSdkIFHeader + "ResSetIconNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetIconNS", this.strMessageHeader + "AppResExtSetIconNS");
            }

            // Set icon request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetIconNS", this.strSdkIFHeader + "ReqSetIconNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetIconNS", this.strMessageHeader + "AppReqExtSetIconNS");
            }

            // Language-data request names for Get. ToArrayObject lists their nested Control,
            // Selection, LinkButton and Screen element types for both sides.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            // Response form of the language-data Get pair.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            // Set language-data request names. The ScreenListScreen and ScreenListLinkButton
            // element types in ToArrayObject come from these namespaces.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            // Delete language-data request names.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // From here the suffix is the same on both sides and only the prefix changes. For
            // example, the message-side IF.StatusInfoNS.StatusErrorInfo becomes the SDK-side
            // IF.StatusInfoNS.StatusErrorInfo.
            if (s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // Also matched by the broad Common rule below, which gives the same result. Because it
            // comes first, it returns before that rule is tried.
            if (s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }

            // Status-info names, used by the StatusErrorInfo element cases in ToArrayObject.
            if (s.IndexOf(this.strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }

            // Broad rule for everything under the prefix followed by Common, such as
            // Common.ScreenNS.Screen or Common.ControlNS.Control. It sits after the specific
            // rules, so the names they handle have already returned. Unless a flag block above
            // returned first, the Common.CustomSettingNS names also end up here.
            if (s.IndexOf(this.strMessageHeader + "Common") >= 0)
            {
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
            }
            // Reverse of the broad rule: any SDK-side Common name not claimed by a flag block maps
            // to the same Common path under the message prefix.
            if (s.IndexOf(this.strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
            }

            // Delete icon request names. Their suffix does not start with Common, so the broad
            // rule above does not catch them.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteIconNS", this.strSdkIFHeader + "ReqDeleteIconNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteIconNS", this.strMessageHeader + "AppReqExtDeleteIconNS");
            }

            // Response form of the Delete icon pair, which is the last rule tried.
            if (s.IndexOf(this.strMessageHeader + "AppResExtDeleteIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtDeleteIconNS", this.strSdkIFHeader + "ResDeleteIconNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResDeleteIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResDeleteIconNS", this.strMessageHeader + "AppResExtDeleteIconNS");
            }

            // No rule matched, so the name comes back as given. This covers System types, names
            // under the other prefix pair, and any suffix not listed above.
            return s;
        }

        /// <summary>
        /// Builds a typed array from the converted elements that AToB collected. The element type
        /// is taken from the full name of the first non-null entry. It returns null for a null
        /// list, an empty list, a list of only nulls, or a type with no case below, and AToB treats
        /// that null as a failed conversion.
        /// </summary>
        private object ToArrayObject(ArrayList ar) {
            // A null list gives null at once. AToB always passes a list, so this only guards other
            // callers.
            if (ar == null) 
            {
                return null;
            }
            // An empty list skips the switch and reaches the final return null, so an empty source
            // array cannot be converted.
            if (0 < ar.Count) 
            {
                object obj = null;
                // Entries may be null where AToB failed on an element, so the scan skips them. For
                // example, [null, "a"] picks "a" and so the string case.
                for (int i = 0; i < ar.Count; ++i)
                {
                    if (ar[i] != null) 
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // Every entry is null: no element type can be chosen, so the result is null.
                if (obj == null)
                {
                    return null;
                }

                // The switch compares full names as strings. Each case allocates an array of
                // ar.Count and casts every entry into it, so the result has the input's length.
                // Every non-null entry must be of the chosen type, because a cast to any other
                // type throws InvalidCastException.
                switch(obj.GetType().FullName) 
                {
                    // Strings arrive here from SeparateObject's System branch and from AToB's
                    // System shortcut. For example, ["x", "y"] gives a string[2] holding the same
                    // string instances.
                    case "System.String": 
                    {
                        string[] arS = new string[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (string)ar[idx];
                        }
                        return arS;
                    }
                    // Most element types have one case per side, one with the
                    // MessageSetup4_2Library name and one with the SequenceSetupLibrary name, so a
                    // conversion in either direction finds the type it produced.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Selection": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Selection[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Selection)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[idx];
                        }
                        return arS;
                    }
                    // Control elements under Common.ControlNS. The order of the cases does not
                    // matter, since each full name appears at most once.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Control": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Control[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ControlNS.Control)ar[idx];
                        }
                        return arS;
                    }
                    // Link button elements under Common.LinkButtonNS for each side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.LinkButtonNS.LinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.LinkButtonNS.LinkButton[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.LinkButtonNS.LinkButton)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[idx];
                        }
                        return arS;
                    }
                    // SDK-side Common.CustomSettingNS.CustomSetting is the element type a
                    // flag-enabled ConvertFullName asks the factory for when converting
                    // AppReqExtSetCustomControlNS.CustomSetting arrays.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[idx];
                        }
                        return arS;
                    }
                    // Message-side Common.CustomSettingNS.CustomSetting, the result of the broad
                    // Common rule when no flag applies.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.CustomSettingNS.CustomSetting": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.CustomSettingNS.CustomSetting[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[idx];
                        }
                        return arS;
                    }
                    // Application-list elements. The SDK name sits under ResGetApplicationListNS,
                    // matching the AppResExtGetApplicationListNS rule in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[idx];
                        }
                        return arS;
                    }
                    // Message-side counterpart of the application-list element.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[idx];
                        }
                        return arS;
                    }
                    // Message-side CustomSetting under AppReqExtSetCustomControlNS, the name that
                    // bOutFlg maps SDK-side Common CustomSetting back to.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[idx];
                        }
                        return arS;
                    }
                    // Screen elements under Common.ScreenNS. These are distinct from the Screen
                    // types under the language-data namespaces further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ScreenNS.Screen": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ScreenNS.Screen[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ScreenNS.Screen)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[idx];
                        }
                        return arS;
                    }
                    // Status error elements, converted through the same-suffix StatusInfoNS rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.StatusInfoNS.StatusErrorInfo": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.StatusInfoNS.StatusErrorInfo[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[idx];
                        }
                        return arS;
                    }
                    // Authentication device elements, which reach their counterpart through the
                    // broad Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[idx];
                        }
                        return arS;
                    }
                    // Authentication server information elements.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[idx];
                        }
                        return arS;
                    }
                    // Interpreter elements under Common.PrintFunctionInformationNS. The
                    // RawPortInfo, Queue, PrinterUri and Operation cases below belong to the same
                    // namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[idx];
                        }
                        return arS;
                    }
                    // Raw-port elements under the same print-function namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[idx];
                        }
                        return arS;
                    }
                    // Queue elements under the same print-function namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Queue": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Queue[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[idx];
                        }
                        return arS;
                    }
                    // Printer URI elements under the same print-function namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[idx];
                        }
                        return arS;
                    }
                    // Operation elements under the same print-function namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Operation": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Operation[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[idx];
                        }
                        return arS;
                    }
                    // Language-data element types live under the request or response namespace
                    // rather than Common. A Set request's Control maps to
                    // ReqSetLanguageDataNS.Control through the AppReqExtSetLanguageDataNS rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Control": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Control[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Selection": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[idx];
                        }
                        return arS;
                    }
                    // SDK-side counterparts of the Set language-data elements.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[idx];
                        }
                        return arS;
                    }
                    // Message-side Get language-data response elements, paired with the
                    // ResGetLanguageDataNS cases below.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Control": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Control[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Selection": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Selection[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.LinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[idx];
                        }
                        return arS;
                    }
                    // SDK-side Get language-data response elements.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[idx];
                        }
                        return arS;
                    }
                    // Control state elements under Common.DetailSettingNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ControlState": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ControlState[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ControlState)ar[idx];
                        }
                        return arS;
                    }
                    // Document account elements under Common.DocumentAccountListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentAccountListNS.DocumentAccount": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    // Special address account elements under Common.SpecialAddressAccountListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[idx];
                        }
                        return arS;
                    }
                    // Scan document account elements under Common.AccountMapNS, kept apart from
                    // the AccountMap request and response namespaces handled by the earlier prefix
                    // rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount": 
                        {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.ScanDocumentAccount": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    // Shortcut elements under Common.ShortCutListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ShortCutListNS.ShortCut": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ShortCutListNS.ShortCut[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ShortCutListNS.ShortCut)ar[idx];
                        }
                        return arS;
                    }
                    // Screen parts elements under Common.DetailSettingNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenParts": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenParts[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[idx];
                        }
                        return arS;
                    }
                    // Screen elements of the language-data response. Their full names differ from
                    // Common.ScreenNS.Screen, so they need cases of their own.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Screen": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Screen[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[idx];
                        }
                        return arS;
                    }
                    // Screen elements of the language-data Set request.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Screen": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[idx];
                        }
                        return arS;
                    }
                    // Screen-list elements of the Set language-data request, one case per side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[idx];
                        }
                        return arS;
                    }
                    // Screen-list link button elements of the Set language-data request.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[idx];
                        }
                        return arS;
                    }
                    // Screen parts control elements under Common.DetailSettingNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenPartsControl": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[idx];
                        }
                        return arS;
                    }
                    // Document size elements under Common.DocumentSizeListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentSizeListNS.DocumentSize": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[idx];
                        }
                        return arS;
                    }
                    // Special address elements under Common.SpecialAddressListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressListNS.SpecialAddress": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[idx];
                        }
                        return arS;
                    }
                    // Media information elements under Common.MediaInfoNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.MediaInfoNS.MediaInfo": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.MediaInfoNS.MediaInfo[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[idx];
                        }
                        return arS;
                    }
                    // Input device elements under Common.InputDeviceInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.InputDeviceInformationNS.InputDevice": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[idx];
                        }
                        return arS;
                    }
                    // Fax map elements under Common.AccountMapNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap": 
                        {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxMap": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxMap[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxMap)ar[idx];
                        }
                        return arS;
                    }
                    // Fax document account elements under Common.AccountMapNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount": 
                        {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxDocumentAccount": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    // Browser certificate detail elements under
                    // Common.BrowserCertificateDetailsNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[idx];
                        }
                        return arS;
                    }
                    // General document account elements under Common.GeneralDocumentAccountListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[idx];
                        }
                        return arS;
                    }
                    // Application grouping setting elements under
                    // Common.ApplicationGroupingSettingNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[idx];
                        }
                        return arS;
                    }
                    // The ApplicationRegistration element nested in the grouping setting
                    // namespace. It is distinct from the application-list ApplicationRegistration
                    // above, and each needs its own case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration": 
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] arS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[idx];
                        }
                        return arS;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration": 
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] arS = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int idx = 0; idx < arS.Length; ++idx) 
                        {
                            arS[idx] = (DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[idx];
                        }
                        return arS;
                    }
                }
            }
            // Reached for an empty list or for an element type with no case above. AToB then
            // returns false, and the caller leaves the target property as it was.
            return null;
        }

        /// <summary>
        /// Resolves a dotted path against obj. Segment 0 is not looked up, because it names the
        /// root type, which CopyTo compares with the output type. Each later segment is read as a
        /// property of the previous value. For example, "ReqFoo.Setting.Name" yields
        /// obj.Setting.Name, and a one-segment path yields obj itself. The result is null when a
        /// property is missing or any value on the way is null, so callers cannot tell those two
        /// cases apart.
        /// </summary>
        private object GetTargetObject(string target, object obj) {

            // ar holds the chain of visited objects: ar[i-1] is the object that owns segment i.
            ArrayList ar = new ArrayList();
            string[] strArray;
            char[] sep = new char[1];
            sep[0] = '.';
            
            // A path with no dot gives one segment, so the loop does not run and the method
            // returns obj.
            strArray = target.Split(sep);

            // The root goes in first, so that ar[i-1] holds for i = 1.
            ar.Add(obj);
            for (int i = 1;i < strArray.Length; ++i) {
                // The property is looked up on the runtime type, so properties that exist only on
                // a derived type are found too.
                PropertyInfo prop = ar[i-1].GetType().GetProperty(strArray[i]);
                if (prop == null) {
                    return null;
                }
                // The null argument reads the property as a plain, non-indexed property.
                object temp = prop.GetValue(ar[i-1], null );
                // A null intermediate value ends the walk, because GetType on null would throw in
                // the next round. A null final value returns null the same way.
                if (temp == null) {
                    return null;
                }
                ar.Add(temp);
            }
            // The last object pushed is the value at the end of the path.
            return ar[ar.Count-1];
        }

        private object InstanceObject(string typeName) {

            if (typeName == "System.String") {
                // Any non-null string works here: AToB only compares its short name with the
                // source's, then takes the source string.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential") {
                // NetworkCredential's full name starts with "System.", so AToB replaces this fresh
                // object with the source credential, and both objects end up sharing one
                // reference.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_2Library")) {
                // IndexOf matches the library name anywhere in typeName, so nested and array names
                // from that library also take this branch. ConvertFullName runs first, so the
                // factory receives the name on the other side.
                Instance factory = new Instance();
                return factory.Create( ConvertFullName(typeName) );
            }
            else {
                // Everything else, including System types other than the two above, goes here.
                // ConvertFullName leaves System names unchanged, so the factory gets them as they
                // are, and AToB goes on only if it returns non-null.
                DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance();
                return messageFactory.Create( ConvertFullName(typeName) );
            }
        }

        /// <summary>
        /// Turns an array into object[] so that AToB can convert it element by element. Null gives
        /// null. Arrays whose type name starts with "System." are cast directly. Others are handed
        /// to the Separate method of the factory chosen by the same library test as InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj) {

            // AToB only calls this after a non-null IsArray check. The null test serves any other
            // caller.
            if (obj == null) {
                return null;
            }
            else if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0,7) == "System.")) {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_2Library")) {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else {
                DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value to the property at the end of the dotted path str, skipping segment 0 as
        /// GetTargetObject does. It returns false when a property is missing or an intermediate
        /// value is null. It returns true otherwise, including when str has only one segment and
        /// nothing is written. PropertyInfo.SetValue throws if the property has no setter or Value
        /// does not fit its type.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value) {

            // ar again holds the chain of visited objects, seeded with the root.
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo prop = null;
            // Example: {"ReqFoo","Setting","Name"}. At i = 1, Setting is not last, so obj.Setting
            // is read and pushed. At i = 2, Name is last, so obj.Setting.Name receives Value.
            for (int i = 1; i < str.Length; ++i) {
                prop = ar[i-1].GetType().GetProperty(str[i]);
                if (prop == null) {
                    return false;
                }
                // The final segment writes into its owner. Each earlier step pushed exactly one
                // object, so ar[ar.Count-1] is the same object as ar[i-1].
                if ((i+1) == str.Length) {
                    prop.SetValue(ar[ar.Count-1], Value, null);
                }
                else {
                    // An intermediate segment is read and descended into. A null value stops the
                    // walk, because the next round would need its type.
                    object temp = prop.GetValue(ar[i-1], null );
                    if (temp == null) {
                        return false;
                    }
                    ar.Add(temp);
                }

            }
            // Reached after the final write, or right away for a one-segment path.
            return true;
        }

        /// <summary>
        /// Copies values between input and output row by row from table, which must have exactly
        /// two columns of dotted paths. With bTo true, the input path is in column 1 and the output
        /// path in column 0; false swaps them. A row is used only when the first segment of its
        /// output path equals output's short type name, so one table can hold rows for several
        /// types. A row whose source is missing, or whose conversion fails, leaves output
        /// unchanged.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output) {

            // Null input or output is rejected before any row is read, so a partial copy never
            // starts on null.
            if (input == null) {
                throw new ArgumentNullException("input");
            }
            if (output == null) {
                throw new ArgumentNullException("output");
            }

            int iTo, iFrom;

            // Example: with bTo true, a row {"ReqFoo.Name", "AppReqExtFoo.Name"} reads
            // AppReqExtFoo.Name from input and writes ReqFoo.Name on output.
            if (bTo) {
                iTo = 1;
                iFrom = 0;
            }
            else {
                iTo = 0;
                iFrom = 1;
            }

            // table.Length counts every cell of the 2-D array. With two columns, Length / 2 is the
            // number of rows: 4 rows give Length 8 and indexes 0 to 3.
            for (int i = 0; i < (table.Length / 2); ++i) {

                // The source path is resolved against input before the type check below. When
                // inObj is null, AToB returns false and the row writes nothing.
                object inObj = GetTargetObject(table[i, iTo] , input);
                object outObj = null;

                char[] sep = new char[1];
                sep[0] = '.';
                // Only the short Name is compared, without its namespace. An output of type ReqFoo
                // in any namespace accepts rows whose output path starts with "ReqFoo.".
                if (output.GetType().Name == table[i, iFrom].Split(sep)[0]) {
                    // The current output value is fetched and passed by reference. AToB assigns a
                    // new converted object to it whenever the source is non-null.
                    outObj = GetTargetObject(table[i, iFrom] , output);
                    // Only a successful conversion is written, so null sources, empty arrays and
                    // unknown element types leave the output property as it was.
                    if (AToB(inObj, ref outObj) == true) {
                        // The output path is split again and walked from the root object, so the
                        // write goes to the same property that was read.
                        SetValue(output, table[i, iFrom].Split(sep), outObj);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a new object of the counterpart type and returns it through objB.
        /// Arrays are converted element by element. Other objects get a fresh counterpart from
        /// InstanceObject, and every public property of objA whose name also exists on that
        /// counterpart is converted recursively and set. System types are passed through by
        /// reference. A null objA returns false and leaves objB untouched.
        /// </summary>
        public bool AToB(object objA, ref object objB) {

            if (objA != null ) {
                // Arrays are checked first, so a string[] is converted element by element and not
                // passed through as one System object.
                if (objA.GetType().IsArray) {
                    ArrayList arTemp = new ArrayList();
                    // The array is split into object[] by SeparateObject, through a cast or a
                    // factory depending on its type name.
                    object[] dTemp = SeparateObject(objA);
                    // Each element gets its own AToB call, with a fresh null target in objTemp.
                    foreach (object obj in dTemp) {
                        object objTemp = null;
                        if (AToB(obj, ref objTemp) == true) {
                            // A converted element keeps its index, because arTemp grows by exactly
                            // one entry per source element.
                            arTemp.Add(objTemp);
                        }
                        else {
                            // A failed element, such as a null entry, is stored as null, so {"a",
                            // null} becomes a string[2] of {"a", null}.
                            arTemp.Add(null);
                        }
                    }
                    // ToArrayObject picks the element type from the first converted non-null
                    // entry.
                    objB = ToArrayObject(arTemp);
                    // A null typed array, for example from an empty or all-null source array,
                    // counts as failure, and the caller keeps its old value.
                    if (objB == null) {
                        return false;
                    }
                }
                else {
                    // The counterpart is created from objA's full name, which InstanceObject
                    // passes through ConvertFullName.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null) {
                        return false;
                    }

                    if ((objA.GetType() == null) || (objB.GetType() == null)) {
                        return false;
                    }
                    // The shown ConvertFullName rules rewrite namespace parts and keep the last
                    // segment, so a counterpart has the same short Name as its source. If the
                    // names differ, no properties are copied, and objB stays the fresh, unfilled
                    // instance while true is still returned.
                    if (objA.GetType().Name == objB.GetType().Name ) {
                        // For System types such as String, objB becomes objA itself, not a copy. A
                        // string "abc" is therefore shared by source and target.
                        if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0,7) == "System.")) {
                            objB = objA;
                            return true;
                        }
                        else {
                            // Each public property of the source type is tried in turn. Properties
                            // that exist only on the target keep whatever the factory gave them.
                            foreach (PropertyInfo prop in objA.GetType().GetProperties()) {
                                // Matching is by property name alone. Properties of the source
                                // with no same-named property on the target are skipped.
                                PropertyInfo ch = objB.GetType().GetProperty(prop.Name);
                                if (ch != null) {
                                    // The target's current value is passed in, but AToB assigns
                                    // objC afresh whenever the source value is non-null.
                                    object objC = ch.GetValue(objB, null);
                                    // A null source property makes the recursive call return
                                    // false, so the target property keeps its value from
                                    // construction.
                                    if (AToB(prop.GetValue(objA, null), ref objC) == true) {
                                        // The property is written only after its value converted
                                        // successfully. A target property without a setter would
                                        // make this call throw.
                                        ch.SetValue(objB, objC, null);
                                    }

                                }
                            }
                        }
                    }// IF Object Name
                }
                // Reached after a successful array conversion, a System pass-through handled
                // above, a property-by-property copy, or a fresh instance whose short name did not
                // match.
                return true;
            }
            else {//objA is null
                // A null source is reported as failure. Callers then skip their write, and objB
                // keeps whatever it held.
                return false;
            }
        }
    }
}
