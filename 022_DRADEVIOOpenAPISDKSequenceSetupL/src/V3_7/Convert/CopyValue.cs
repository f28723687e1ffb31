/*
 * Copies values between two parallel families of data classes: one under the message namespace
 * prefix in strMessageHeader, the other under the SDK prefix in strSdkIFHeader. Their classes
 * share short names and property names. CopyTo walks a table of dotted path pairs, reads each
 * source value by reflection with GetTargetObject, converts it with AToB and writes it with
 * SetValue. AToB recurses through properties and arrays. It creates each counterpart object
 * through InstanceObject, which asks ConvertFullName for the counterpart type name, and rebuilds
 * typed arrays with ToArrayObject. The two prefixes and the bOutFlg and bOutFlg2 flags are shared
 * state that steer every name conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The object holds only the two namespace prefixes and the two public flags. One instance can
    /// therefore serve many CopyTo calls. The flags are read afresh on every ConvertFullName call,
    /// so changing them between calls changes which counterpart types later copies create.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of message-family type names, ending in a dot. ConvertFullName looks for this
        /// prefix followed by a namespace name inside a full type name and swaps both for
        /// strSdkIFHeader plus the paired namespace, or the other way round. Only the constructors
        /// set it, so the pair chosen there holds for the object's lifetime.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Prefix of SDK-family type names, paired with strMessageHeader. The constructors always
        /// set the two together, both to the IF namespaces or both to the Define namespaces. Every
        /// mapping in ConvertFullName therefore links two namespaces of the same kind.
        /// </summary>
        string strSdkIFHeader;

        //出力用 
        public bool bOutFlg;

        //出力用その2 
        public bool bOutFlg2;

        /// <summary>
        /// Chooses the namespace pair before any conversion takes place. True points both prefixes
        /// at the Define namespaces; false gives the IF pair, the same one the parameterless
        /// constructor uses. bOutFlg and bOutFlg2 are not assigned here, so they keep the field
        /// default of false until a caller sets them.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems == true)
            {
                // With these prefixes ConvertFullName maps Define types the same way it maps IF
                // types. For example, a type T under the message prefix plus AppReqExtRebootNS
                // becomes the SDK prefix plus ReqRebootNS.T. InstanceObject and SeparateObject
                // pick their factory by searching for the library name alone, so Define message
                // types go to the same factory as IF message types.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Identical to the prefixes set by the parameterless constructor, so
                // CopyValue(false) and CopyValue() end in the same state.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Default setup: IF types with both custom-setting flags off. ConvertFullName then skips
        /// its two exact-match blocks, and custom-control ControlList and CustomSetting types fall
        /// through to the ordinary namespace rules further down.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;

            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one family to the other, and back, by testing in fixed order
        /// whether the name contains a known prefix. The first match wins, and Replace swaps every
        /// occurrence of that prefix for its counterpart. A name that matches nothing, such as
        /// System.Int32, is returned unchanged. The tests are substring searches, so a rule whose
        /// prefix begins another rule's prefix must come after it; this is why the Common rule is
        /// last. A null name throws at the first IndexOf call.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // When bOutFlg is set, the two request-side custom-control types are paired with the
            // shared Common.CustomSettingNS types by exact full-name equality, before the general
            // rules run. Example with the IF prefixes: the message prefix plus
            // AppReqExtSetCustomControlNS.ControlList returns the SDK prefix plus
            // Common.CustomSettingNS.ControlList. Without the flag, the rule further down would
            // give the SDK prefix plus ReqSetCustomControlNS.ControlList instead.
            if (bOutFlg)
            {
                //標準機→プロ用OP
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";

                //プロ用OP→標準機
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                // This reverse pairing makes an SDK Common.CustomSettingNS type convert back into
                // the request-side custom-control namespace. Without it, the final Common rule
                // would send it to the message Common.CustomSettingNS namespace. A round trip
                // therefore returns to the type it started from while bOutFlg stays set.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
            }
            // Applies the same exact-match pairing to the response-side
            // AppResExtGetCustomControlNS types. This block runs after the bOutFlg block. If both
            // flags are set, an SDK Common.CustomSettingNS name has already returned with the
            // request-side mapping. The two message-to-SDK lines here still take effect, because
            // their source names differ from those of the first block.
            if (bOutFlg2)
            {
                //標準機→プロ用OP
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList") return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";

                //プロ用OP→標準機
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                // Both exact-match blocks compare whole names. Any other type in these namespaces,
                // or any Common.CustomSettingNS type other than ControlList and CustomSetting,
                // continues to the general rules below.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
            }
            
            // From here on, each pair of tests converts one namespace in both directions. The
            // first test handles a message name and the second an SDK name, and each replaces the
            // prefix and namespace segment while keeping the type name that follows. Example: the
            // message prefix plus AppReqExtSetAccountMapConfigurationNS.T becomes the SDK prefix
            // plus ReqSetAccountMapConfigurationNS.T. Applying the method to that result gives the
            // original name back.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // The SDK-side test of a pair is reached only when the message-side test failed.
            // Example: the SDK prefix plus ReqSetAccountMapConfigurationNS.T becomes the message
            // prefix plus AppReqExtSetAccountMapConfigurationNS.T.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            // Response namespaces follow the same pattern as the request namespaces: App and Ext
            // are dropped and the Res segment is kept. A request name cannot match here, because
            // the Req and Res segments differ and request names have already returned above.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            // The configuration rules come before the plain AccountMapNS rules. The two sets do
            // not interfere: AccountMapNS ends in NS, so it is not a substring of
            // AccountMapConfigurationNS, and each name meets only its own rule.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            // Get and Set for the same item live in separate namespaces on both sides. A Get
            // response type therefore maps only to ResGetAccountMapConfigurationNS and never turns
            // into a Set type.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            
            // Device-setting namespaces map one to one, with only the App and Ext parts removed.
            // Example: the message prefix plus AppReqExtGetDeviceSettingNS.T becomes the SDK
            // prefix plus ReqGetDeviceSettingNS.T.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            // Replace works on the whole string, so an array type name keeps its suffix. Example:
            // the message prefix plus AppResExtGetDeviceSettingNS.T[] becomes the SDK prefix plus
            // ResGetDeviceSettingNS.T[].
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            // The Set device-setting rules are separate from the Get rules because the namespaces
            // differ in the Get/Set segment. A name can match at most one of them.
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

            // A name in an AccountMapConfigurationNS namespace has already returned above. A name
            // in a plain AccountMapNS namespace does not contain the Configuration prefix. Each
            // name therefore reaches only its own rule.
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

            // Example: the SDK prefix plus ResSetAccountMapNS.T, tested in the pair below, becomes
            // the message prefix plus AppResExtSetAccountMapNS.T, and converting that result again
            // gives the SDK name back.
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

            // Restriction-list namespaces map the same way as the others. Example: the message
            // prefix plus AppResExtGetRestrictionListNS.T becomes the SDK prefix plus
            // ResGetRestrictionListNS.T.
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

            // The Set restriction-list rules follow the Get ones. Neither prefix contains the
            // other, so their order does not change any result.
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

            // Example: the message prefix plus AppReqExtRebootNS.T becomes the SDK prefix plus
            // ReqRebootNS.T, and the SDK name maps back by the second test of the pair.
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

            // Here the names differ by more than App and Ext: the message SetApplication
            // namespaces pair with the SDK ApplicationRegistration namespaces. Example: the
            // message prefix plus AppResExtSetApplicationNS.T becomes the SDK prefix plus
            // ResApplicationRegistrationNS.T. AppReqExtSetApplicationNS ends in NS, so it is not
            // contained in AppReqExtSetApplicationDetailsNS, and details names pass on to their
            // own rule.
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

            // This pair converts names in AppReqExtSetApplicationDetailsNS and
            // ReqSetApplicationDetailsNS only. It covers the request side of setting application
            // details.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            // Delete-application namespaces pair by dropping App and Ext. Example: the message
            // prefix plus AppReqExtDeleteApplicationNS.T becomes the SDK prefix plus
            // ReqDeleteApplicationNS.T.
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

            // The Get application-details namespaces pair request with request and response with
            // response, in the same shape as the Delete rules above.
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

            // Only the response side of the application list is converted here. This is the
            // namespace of the ApplicationRegistration element type that ToArrayObject rebuilds
            // for list arrays.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            // Only the response namespace of the custom application setting is converted here. The
            // request namespace for setting it has its own pair further down.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            // These rules are reached for AppResExtGetCustomControlNS names when bOutFlg2 is off.
            // When it is on, they are reached only for types other than the two exact matches
            // above. Example with bOutFlg2 set: ControlList in this namespace has already returned
            // as a Common.CustomSettingNS name, while another type T becomes the SDK prefix plus
            // ResGetCustomControlNS.T.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            // The request side of getting custom controls has no flag-dependent mapping. Its names
            // are converted here whatever bOutFlg and bOutFlg2 hold.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // The SDK name here has no Res prefix. Example: the message prefix plus
            // AppResExtGetDeviceInfoNS.T becomes the SDK prefix plus DeviceInfoNS.T, and the SDK
            // test maps that back to the message response namespace.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            // Icon-fetch namespaces pair request with request and response with response. Example:
            // the message prefix plus AppReqExtGetIconNS.T becomes the SDK prefix plus
            // ReqGetIconNS.T.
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

            // Browser-certificate list namespaces convert with App and Ext removed. Example: the
            // message prefix plus AppResExtGetBrowserCertificateListNS.T becomes the SDK prefix
            // plus ResGetBrowserCertificateListNS.T.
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

            // The BrowserCertificateNS rules come before the BrowserApplicationCertificateNS
            // rules. The two cannot catch each other's names because the segment after Browser
            // differs, so each certificate type keeps its own namespace pairing.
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

            // Delete browser-certificate namespaces pair by dropping App and Ext. Example: the SDK
            // prefix plus ResDeleteBrowserCertificateNS.T becomes the message prefix plus
            // AppResExtDeleteBrowserCertificateNS.T.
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

            // The browser application-certificate namespaces have separate Get and Set rules for
            // request and response, so four pairs handle this item.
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

            // Only the request namespace for setting the custom application setting is converted
            // here. It complements the response-only rule for getting it.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            // The response side of setting custom controls has no flag-dependent exact match, so
            // its names are always converted here. Example: the message prefix plus
            // AppResExtSetCustomControlNS.T becomes the SDK prefix plus ResSetCustomControlNS.T.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // Reached for AppReqExtSetCustomControlNS names when bOutFlg is off, and for types
            // other than the two exact matches when it is on. Example with both flags off: the
            // message prefix plus AppReqExtSetCustomControlNS.CustomSetting becomes the SDK prefix
            // plus ReqSetCustomControlNS.CustomSetting.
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

            // The icon Set rules are tested after the icon Get rules. The Get and Set segments
            // differ, so neither captures the other's names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            // The language-data namespaces hold the Control, Selection, LinkButton and Screen
            // types whose arrays ToArrayObject rebuilds. Converting the namespace here keeps each
            // element's counterpart in the matching request or response language namespace.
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

            // Example: the message prefix plus AppReqExtSetLanguageDataNS.T becomes the SDK prefix
            // plus ReqSetLanguageDataNS.T, which are the namespaces of the request-side language
            // cases in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            // Delete language-data namespaces convert request names in both directions with App
            // and Ext removed.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // DeviceCommunicationSettingNS, CommonLibrarySettingNS and StatusInfoNS keep the same
            // namespace name on both sides, so only the prefix is swapped. Example: the SDK prefix
            // plus StatusInfoNS.T becomes the message prefix plus StatusInfoNS.T.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // CommonLibrarySettingNS begins with Common, so the final Common rule would match it
            // as well. Both give the same result now. Placing this rule first matters only if it
            // is changed to map to a different name.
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

            // The Common rule handles the shared Common namespaces. Example: the message prefix
            // plus Common.ControlNS.Selection becomes the SDK prefix plus
            // Common.ControlNS.Selection. It must stay last, because it matches any name whose
            // namespace after the prefix starts with Common. More specific mappings for such
            // names, such as the flag-guarded Common.CustomSettingNS pairings, have to run first.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }


            // A name without either prefix, or from a namespace not listed above, is returned as
            // it is. InstanceObject then passes it unchanged to a factory.
            return s;
        }

        /**
         * ArrayListからツールで扱っているオブジェクトの配列を作成
         * 作れなければnull
        */
        private Object ToArrayObject(ArrayList ar)
        {
            // Rebuilds a typed array from the untyped list that AToB collects for an array value.
            // The element type comes from the first non-null entry. Example: for a list [null, a,
            // b] whose a has a listed full type name, the method returns an array of that type
            // with length 3 and null at index 0. A null list, an empty list, an all-null list or
            // an unlisted element type gives null, which AToB treats as failure.
            if (ar == null)
                return null;

            if (0 < ar.Count)
            {
                Object obj = null;
                // Scans for the first non-null entry only to learn the element type. Nulls before
                // or after it are copied into the new array by the casts below, keeping their
                // positions.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // A list in which every conversion failed, or every source element was null, has
                // no type to build, so no array is produced.
                if (obj == null)
                    return null;

                // Matches the exact full type name, so a subclass of a listed type does not match
                // and yields null. Every entry is cast to the chosen type. An entry of a different
                // non-null type throws InvalidCastException instead of being skipped.
                switch (obj.GetType().FullName)
                {
                    // String entries come back from AToB as the source strings themselves, so this
                    // builds a new string[] that holds the same string references.
                    case "System.String":
                        String [] tempString = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            tempString[i] = (String)ar[i];

                        return tempString;

                    // Most cases come in pairs, one for the message family and one for the SDK
                    // family, so an array can be rebuilt in either copy direction. Each full name
                    // appears only once, so the order of cases does not affect the result.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Selection [] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ControlNS_SelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ControlNS_SelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Selection)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ControlNS_SelectionArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ControlNS_SelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ControlNS_SelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ControlNS_SelectionArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ControlNS_ControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ControlNS_ControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ControlNS_ControlArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Control[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ControlNS_ControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ControlNS_ControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ControlNS.Control)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ControlNS_ControlArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.LinkButtonNS.LinkButton[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_LinkButtonNS_LinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_LinkButtonNS_LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.LinkButtonNS.LinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_LinkButtonNS_LinkButtonArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_LinkButtonNS_LinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_LinkButtonNS_LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_LinkButtonNS_LinkButtonArray;

                    // CustomSetting appears in both Common families. Which of them arrives here
                    // depends on ConvertFullName and the custom-control flags at the time
                    // InstanceObject created the elements.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_CustomSettingNS_CustomSettingArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_CustomSettingNS_CustomSettingArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_CustomSettingNS_CustomSettingArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.CustomSettingNS.CustomSetting[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_CustomSettingNS_CustomSettingArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_CustomSettingNS_CustomSettingArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_CustomSettingNS_CustomSettingArray;

                    // ApplicationRegistration elements live in the application-list namespaces
                    // rather than Common. Their names follow the ConvertFullName pairing between
                    // AppResExtGetApplicationListNS and ResGetApplicationListNS, so the two cases
                    // here match what InstanceObject creates on each side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetApplicationListNS_ApplicationRegistrationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetApplicationListNS_ApplicationRegistrationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetApplicationListNS_ApplicationRegistrationArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetApplicationListNS_ApplicationRegistrationArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetApplicationListNS_ApplicationRegistrationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetApplicationListNS_ApplicationRegistrationArray;

                    // This message-side type is what InstanceObject creates for an SDK
                    // Common.CustomSettingNS.CustomSetting element while bOutFlg is set, because
                    // ConvertFullName then maps to the request custom-control namespace. This case
                    // builds arrays of those elements.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetCustomControlNS_CustomSettingArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetCustomControlNS_CustomSettingArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetCustomControlNS_CustomSettingArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ScreenNS.Screen[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ScreenNS_ScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ScreenNS_ScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ScreenNS.Screen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ScreenNS_ScreenArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ScreenNS_ScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ScreenNS_ScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ScreenNS_ScreenArray;

                    // StatusErrorInfo sits in StatusInfoNS, whose name is the same on both sides,
                    // so the two cases differ only in their library prefix.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.StatusInfoNS.StatusErrorInfo[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_StatusInfoNS_StatusErrorInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_StatusInfoNS_StatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_StatusInfoNS_StatusErrorInfoArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_StatusInfoNS_StatusErrorInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_StatusInfoNS_StatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_StatusInfoNS_StatusErrorInfoArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDeviceArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AuthenticationDeviceNS_AuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AuthenticationDeviceNS_AuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AuthenticationDeviceNS_AuthenticationDeviceArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformationArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformationArray;

                    // The print-function information types (interpreter, raw port, queue, printer
                    // URI and operation entries) live under Common. ConvertFullName maps them with
                    // the Common rule, swapping only the prefix.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfoArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_InterpreterInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_InterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_InterpreterInfoArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfoArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_RawPortInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_RawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_RawPortInfoArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_QueueArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_QueueArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_QueueArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Queue[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_QueueArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_QueueArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_QueueArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_PrinterUriArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_PrinterUriArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_PrinterUriArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_PrinterUriArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_PrinterUriArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_PrinterUriArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_OperationArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_OperationArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_PrintFunctionInformationNS_OperationArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Operation[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_OperationArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_OperationArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_PrintFunctionInformationNS_OperationArray;

                    // Language-data element types exist separately in request and response
                    // namespaces on each side. That makes four groups: message request, SDK
                    // request, message response and SDK response. The first element's exact type
                    // alone decides which group's array is built.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Control[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ControlArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Selection[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_SelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_SelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_SelectionArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_LinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) 
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_LinkButtonArray;

                    // The SDK request-side language types pair with the AppReqExtSetLanguageDataNS
                    // cases above through the ReqSetLanguageDataNS rule in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ControlArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_SelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_SelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_SelectionArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_LinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_LinkButtonArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Control[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_ControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_ControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_ControlArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Selection[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_SelectionArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_SelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_SelectionArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.LinkButton[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_LinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_LinkButtonArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_ControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_ControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_ControlArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_SelectionArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_SelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_SelectionArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_LinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_LinkButtonArray;

                    // The detail-setting types ControlState, ScreenParts and ScreenPartsControl
                    // each have a message case and an SDK case, all in Common.DetailSettingNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ControlStateArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ControlStateArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ControlStateArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ControlState[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ControlStateArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ControlStateArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ControlState)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ControlStateArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DocumentAccountListNS_DocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DocumentAccountListNS_DocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DocumentAccountListNS_DocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentAccountListNS.DocumentAccount[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DocumentAccountListNS_DocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DocumentAccountListNS_DocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DocumentAccountListNS_DocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccountArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccountArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_ScanDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_ScanDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_ScanDocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.ScanDocumentAccount[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_ScanDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_ScanDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_ScanDocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ShortCutListNS_ShortCutArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ShortCutListNS_ShortCutArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_ShortCutListNS_ShortCutArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ShortCutListNS.ShortCut[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ShortCutListNS_ShortCutArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ShortCutListNS_ShortCutArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ShortCutListNS.ShortCut)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_ShortCutListNS_ShortCutArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ScreenPartsArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ScreenPartsArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ScreenPartsArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenParts[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ScreenPartsArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ScreenPartsArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ScreenPartsArray;

                    // Language Screen arrays come in response and request variants on both sides,
                    // matching the four language groups above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_ScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_ScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ResGetLanguageDataNS_ScreenArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Screen[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_ScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_ScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppResExtGetLanguageDataNS_ScreenArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Screen[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenArray;

                    // ScreenListScreen and ScreenListLinkButton appear only in the Set request
                    // language namespaces, so only those four cases handle them.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenListScreenArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenListScreenArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenListScreenArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenListScreenArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenListScreenArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenListScreenArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenListLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenListLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_ReqSetLanguageDataNS_ScreenListLinkButtonArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenListLinkButtonArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenListLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_AppReqExtSetLanguageDataNS_ScreenListLinkButtonArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ScreenPartsControlArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ScreenPartsControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DetailSettingNS_ScreenPartsControlArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenPartsControl[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ScreenPartsControlArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ScreenPartsControlArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DetailSettingNS_ScreenPartsControlArray;

                    // Document sizes, special addresses, media info and input devices are Common
                    // types. Their two cases differ only in the library prefix.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DocumentSizeListNS_DocumentSizeArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DocumentSizeListNS_DocumentSizeArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_DocumentSizeListNS_DocumentSizeArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentSizeListNS.DocumentSize[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DocumentSizeListNS_DocumentSizeArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DocumentSizeListNS_DocumentSizeArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_DocumentSizeListNS_DocumentSizeArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_SpecialAddressListNS_SpecialAddressArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_SpecialAddressListNS_SpecialAddressArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_SpecialAddressListNS_SpecialAddressArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressListNS.SpecialAddress[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_SpecialAddressListNS_SpecialAddressArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_SpecialAddressListNS_SpecialAddressArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_SpecialAddressListNS_SpecialAddressArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_MediaInfoNS_MediaInfoArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_MediaInfoNS_MediaInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_MediaInfoNS_MediaInfoArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.MediaInfoNS.MediaInfo[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_MediaInfoNS_MediaInfoArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_MediaInfoNS_MediaInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_MediaInfoNS_MediaInfoArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_InputDeviceInformationNS_InputDeviceArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_InputDeviceInformationNS_InputDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_InputDeviceInformationNS_InputDeviceArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.InputDeviceInformationNS.InputDevice[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_InputDeviceInformationNS_InputDeviceArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_InputDeviceInformationNS_InputDeviceArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_InputDeviceInformationNS_InputDeviceArray;

                    // Fax map and fax document account types belong to Common.AccountMapNS,
                    // alongside ScanDocumentAccount above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_FaxMapArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_FaxMapArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_FaxMapArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxMap[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_FaxMapArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_FaxMapArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxMap)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_FaxMapArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_FaxDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_FaxDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_AccountMapNS_FaxDocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxDocumentAccount[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_FaxDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_FaxDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_AccountMapNS_FaxDocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetailsArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetailsArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetailsArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetailsArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetailsArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetailsArray;

                    // GeneralDocumentAccount is the last listed type. An element of any type not
                    // listed in this switch leaves the switch and reaches the final null.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccountArray = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_SequenceSetupLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccountArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccountArray = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccountArray[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];

                        return t_DRADEVIO_OpenAPISDK_MessageSetup3_7Library_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccountArray;

                }
            }
            // Reached when the list is empty or when the first non-null entry's type has no case.
            return null;
        }
        /**
         * ツールで扱っている変数の名前から、変数を新しく作る
         * 作れなければnull
         */
        private Object InstanceObject(string typeName)
        {

            // Creates an empty object of the counterpart type, given the source type's full name.
            // Strings and NetworkCredential are made directly. A name containing the message
            // library name is converted to its SDK name and handed to the unqualified Instance
            // factory. Any other name is converted to its message name and handed to the message
            // library's Instance factory. Whatever Create returns, including null, goes back to
            // AToB, where null means the value is not copied.
            if (typeName == "System.String")
            {
                // The empty string serves only as a placeholder. AToB sees that the short names
                // match (String and String) and that the type is a System type, then uses the
                // source string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // Likewise, the new credential satisfies AToB's name check. AToB then returns the
                // source credential by reference, so its fields are not copied one by one.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_7Library"))
            {
                // The test looks for the library name alone, so it catches both IF and Define
                // message types. Create receives the converted name. Example: the message prefix
                // plus AppReqExtRebootNS.T goes to Create as the SDK prefix plus ReqRebootNS.T.
                Instance factory;
                factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // Everything else ends up here, including SDK names and System types other than
                // the two above, such as System.Int32. ConvertFullName leaves System names
                // unchanged, so what Create returns for them decides whether AToB copies the
                // value.
                DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance messageFactory;
                messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }

        }

        /**
         * オブジェクトをSoapParameterの配列に分解
         */
        private Object[] SeparateObject(Object obj)
        {
            // Turns an array value into an object array that AToB can loop over. A null input
            // gives null.
            if (obj == null)
            {
                return null;
            }
            else if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // An array type whose full name starts with System., such as System.String[], is
                // cast straight to object[]. The length check guards the Substring call against
                // names shorter than seven characters.
                return (Object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_7Library"))
            {
                // Arrays of message-library types go to the unqualified Instance factory's
                // Separate. This is the same factory InstanceObject uses to create counterparts of
                // single message-library objects.
                Instance factory;
                factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                // Any other non-System array, such as an SDK-family one, is split by the message
                // library's factory.
                DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance messageFactory;
                messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Instance();
                return messageFactory.Separate(obj);
            }

        }

        /// <summary>
        /// Follows a dotted path from obj and returns the value at its end. The first segment names
        /// the root and is skipped, so the root's type is not checked here. Example: target
        /// Root.A.B reads obj.A, then that value's B. A one-segment path returns obj itself. A
        /// missing public property, or a null value part way along, gives null, which AToB then
        /// treats as nothing to copy.
        /// </summary>
        private Object GetTargetObject(String target, Object obj)
        {
            ArrayList aList = new ArrayList();
            string[] strArray = target.Split('.');

            // aList keeps every object on the path, so index i - 1 always holds the parent of
            // segment i. GetProperty by name alone finds only public properties.
            aList.Add(obj);
            for (int i = 1; i < strArray.Length; i++)
            {
                PropertyInfo sourcePropInfo = aList[i - 1].GetType().GetProperty(strArray[i]);
                if (sourcePropInfo == null)
                {
                    return null;
                }
                else
                {
                    // Value-type results come back boxed, so a zero or false value is non-null and
                    // the walk continues past it.
                    Object objChild = sourcePropInfo.GetValue(aList[i - 1], null);
                    if (objChild == null)
                    {
                        return null;
                    }
                    else
                    {
                        aList.Add(objChild);
                    }
                }
            }
            return aList[aList.Count - 1];
        }

        /// <summary>
        /// Writes Value into the property at the end of the path in str, which is already split on
        /// dots. It starts from obj and skips the first segment, as GetTargetObject does. It
        /// returns false, writing nothing, when a property is missing or an intermediate value is
        /// null. It returns true after the write, and also when str has a single segment and
        /// nothing is written. Example: Root, A, B reads obj.A and sets its B to Value.
        /// </summary>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            ArrayList aList = new ArrayList();

            aList.Add(obj);
            PropertyInfo targetPropInfo = null;
            for (int i = 1; i < str.Length; i++)
            {
                // Looked up on the object reached so far. While walking, aList[i - 1] and
                // aList[aList.Count - 1] refer to the same object, so the final write targets the
                // parent found by the lookups.
                targetPropInfo = aList[i - 1].GetType().GetProperty(str[i]);
                if (targetPropInfo == null)
                {
                    return false;
                }
                else
                {
                    if (i + 1 == str.Length)
                    {
                        // The property needs a public setter and Value must fit its type.
                        // Otherwise reflection throws instead of the method returning false.
                        targetPropInfo.SetValue(aList[aList.Count - 1], Value, null);
                    }
                    else
                    {
                        // Intermediate values come from the getters of the live objects under
                        // output. When they are reference types, the final write changes the
                        // object graph that output itself holds.
                        Object objChild = targetPropInfo.GetValue(aList[i - 1], null);
                        if (objChild == null)
                        {
                            return false;
                        }
                        aList.Add(objChild);
                    }
                }

            }

            // True means the value was set, or that the path had no property segments.
            return true;
        }

        /**
         * パブリックメソッド
         */
        public void CopyTo(Boolean bTo, String[,] table, Object input, Object output)
        {
            // Copies each row of table from input to output. Each row holds two dotted paths for
            // the same item, in column 0 and column 1. With bTo true, column 1 is read from input
            // and column 0 written into output; with false, the reverse. A row is used only when
            // the first segment of its destination path equals output's short class name. Null
            // input or output throws. A row whose source value is null, or that AToB cannot
            // convert, leaves that item of output unchanged.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            Int32 s, d;

            if (bTo)
            {
                // Example: for the row {Req.A, AppReq.B} with bTo true, the method reads input.B
                // through column 1 and writes output.A through column 0. The row is used only when
                // output's class is named Req.
                s = 1; d = 0;
            }
            else
            {
                s = 0; d = 1;
            }

            // 文字列でオブジェクトの項目を指定して、値をコピー
            for (int i = 0; i < table.Length / 2; i++)
            {
                // table.Length counts every cell, so with two columns Length / 2 is the number of
                // rows. The source path's root segment is not compared with input's type; only the
                // destination root is checked below.
                Object srcObj = GetTargetObject(table[i, s], input);
                Object tagObj = null;
                // Compares Name, the class name without its namespace, with the destination root
                // segment. A row written for a different root class is skipped without error, so
                // one table can list items for several classes.
                if (output.GetType().Name == table[i, d].Split('.')[0])
                {
                    tagObj = GetTargetObject(table[i, d], output);
                    // AToB returns false for a null source, for a null counterpart from
                    // InstanceObject and for an array it cannot rebuild. Those rows leave output's
                    // item as it was. Any other source gives true, with tagObj set to a newly
                    // built counterpart, or to the source itself for System types, even when no
                    // property could be copied into it. Example: a source string "abc" comes back
                    // as the same string, and SetValue stores it at the destination path.
                    if (AToB(srcObj, ref tagObj))
                        SetValue(output, table[i, d].Split('.'), tagObj);
                }
            }
        }

        /**
         * パブリックメソッド
         */
        public Boolean AToB(Object objA, ref Object objB)
        {
            //中身にnullがあったら値がおかしい
            if (objA != null)
            {
                //Array(配列)なら配列内の型を判定し、int配列ならint配列を作成、dmDataなら作成する
                if (objA.GetType().IsArray)
                {
                    // For an array source, each element is converted separately by a recursive
                    // AToB call and collected in order. An element that is null or fails becomes a
                    // null entry, so the result keeps the source length and positions. Example:
                    // three source Selection elements with a null in the middle give the list [x,
                    // null, z], which ToArrayObject turns into a typed array of length 3.
                    ArrayList arrayListB = new ArrayList();

                    // SeparateObject supplies the elements as object[]. The array type itself is
                    // never passed to InstanceObject; the target array's type is learned only from
                    // the converted elements.
                    object[] objArrayA = SeparateObject(objA);
                    foreach (Object temp in objArrayA)
                    {
                        Object obj = null;
                        if (AToB(temp, ref obj))
                            arrayListB.Add(obj);
                        else
                            arrayListB.Add(null);
                    }
                    // ToArrayObject returns null for an empty source array, for one whose elements
                    // all came back null, and for an element type it does not list. AToB then
                    // reports failure, so CopyTo keeps the existing destination array instead of
                    // storing an empty one.
                    objB = ToArrayObject(arrayListB);
                    if (objB == null)
                    {
                        return false;
                    }
                }
                else
                {//dmDataなら作成する
                    //空のオブジェクトを生成
                    objB = InstanceObject(objA.GetType().FullName);
                    // The counterpart is built from the source's full type name, so
                    // ConvertFullName and the current flags decide its type. A null from the
                    // factory ends the copy of this value with false.
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null)
                    {
                        return false;
                    }
                    if (objB.GetType() == null)
                    {
                        return false;
                    }

                    //クラス名が一緒ならば、メンバ変数を列挙する
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        //System型ならobjAをそのままobjBとして戻る
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // Strings, NetworkCredential and any other System type whose created
                            // counterpart has the same short name end here. The source object
                            // itself is returned, so the destination shares it with the source
                            // instead of holding a copy, and the object InstanceObject made is
                            // dropped.
                            objB = objA;
                            return true;
                        }
                        else
                        {
                            //各プロパティに対してコピーを実行する
                            foreach (PropertyInfo sourcePropInfo in objA.GetType().GetProperties())
                            {
                                // Properties are paired by name only. Each public property of the
                                // source is looked up under the same name on the counterpart, and
                                // a source property with no counterpart is skipped. Each value is
                                // converted by a recursive AToB call, so nested objects and arrays
                                // are rebuilt as counterpart types as well.
                                PropertyInfo targetPropInfo = objB.GetType().GetProperty(sourcePropInfo.Name);
                                if (targetPropInfo != null)
                                {
                                    Object buffer = targetPropInfo.GetValue(objB, null);
                                    // A null source property makes the recursive call return
                                    // false, so the counterpart keeps whatever value its factory
                                    // gave that property. Example: if source.Name is null and
                                    // source.Items holds two elements, only Items is written.
                                    if (AToB(sourcePropInfo.GetValue(objA, null), ref buffer))
                                    {
                                        // The counterpart property needs a public setter and a
                                        // type that accepts the converted value. Otherwise
                                        // reflection throws, and the whole CopyTo call stops.
                                        targetPropInfo.SetValue(objB, buffer, null);
                                    }
                                }
                            }
                        }
                    }
                }

                // True is returned for every non-null counterpart, including one whose short class
                // name differs from the source's. In that case no property was copied, and the
                // caller stores the counterpart exactly as the factory created it.
                return true;
            }
            // Only a null source reaches this line. CopyTo and the recursive calls treat false as
            // nothing to copy.
            return false;
        }
    }
}
