/*
 * Converts objects between two parallel families of types by reflection, copying properties that
 * share a name. One family lives under the MessageSetup4_8Library namespaces and the other under
 * the SequenceSetupLibrary namespaces. CopyTo walks a two-column table of dotted property paths:
 * it reads each source value with GetTargetObject, converts it with AToB and stores the result in
 * the output with SetValue. AToB recurses through arrays and properties. For each value it creates
 * the counterpart through InstanceObject, which renames the type with ConvertFullName before
 * asking a factory for it; for arrays it splits the source with SeparateObject and rebuilds a
 * typed array with ToArrayObject. The two namespace prefixes fixed by the constructor and the
 * public bOutFlg and bOutFlg2 flags steer every rename, so the flags must hold their intended
 * values before CopyTo or AToB runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Keeps no per-copy data. After construction no member writes the two prefixes, and the flags
    /// change only from outside, so one instance can serve several CopyTo calls as long as its
    /// prefixes and flags suit all of them.
    /// </summary>
    internal class CopyValue
    {

        /// <summary>
        /// Prefix of the MessageSetup4_8Library side. It ends in a dot, so every fragment that
        /// ConvertFullName appends to it must begin a namespace segment. strSdkIFHeader holds the
        /// matching prefix for the other library.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Prefix of the SequenceSetupLibrary side. Both constructors set the two prefixes to the
        /// same sub-namespace, IF or Define, so a rename never crosses between them. A name from
        /// the other sub-namespace matches no rule in ConvertFullName and comes back unchanged.
        /// </summary>
        string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName maps ControlList and CustomSetting of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS, ahead of every other
        /// rule. Nothing in this class sets it to true, so the caller must set it before copying.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Works like bOutFlg, but for AppResExtGetCustomControlNS. With both flags true,
        /// SequenceSetupLibrary Common.CustomSettingNS names convert to the
        /// AppReqExtSetCustomControlNS form, because the bOutFlg branch is tested first and
        /// returns.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// bDefineItems true selects the Define sub-namespaces and false selects the IF ones. The
        /// flags keep their default of false.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // Both prefixes are switched together, so the rules in ConvertFullName map IF names to
            // IF names or Define names to Define names, never one to the other.
            if (bDefineItems)
            {
                // With these Define prefixes ConvertFullName renames Define types, but the case
                // labels in ToArrayObject name only IF types. Arrays of Define types therefore
                // make ToArrayObject return null and AToB return false.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {


                // Same prefixes as the parameterless constructor sets.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
         }

        /// <summary>
        /// Equivalent to CopyValue(false), with both flags cleared explicitly.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// クラスのフルパスを変換する
        /// </summary>
        /// <param name="s">変換元の型名</param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // The rules run top to bottom and the first match returns, so these flag branches
            // override the general rules further down. They compare the whole name with ==, not
            // IndexOf, so only the exact class names map, not types nested under them.
            if (bOutFlg)
            {
                // Example with IF prefixes:
                // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.ControlList"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                // With bOutFlg false, the later AppReqExtSetCustomControlNS rule would give
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList"
                // instead.
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                    return strSdkIFHeader + ("Common.CustomSettingNS.ControlList");

                // The resulting Common CustomSetting type has its own case in ToArrayObject, so an
                // array of these request settings is rebuilt as an array of the Common type.
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                    return strSdkIFHeader + ("Common.CustomSettingNS.CustomSetting");

                // Reverse direction. Without the flag, this SequenceSetupLibrary name would fall
                // to the general Common rule and become the MessageSetup4_8Library
                // Common.CustomSettingNS.ControlList, not the AppReqExtSetCustomControlNS one.
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                    return strMessageHeader + ("AppReqExtSetCustomControlNS.ControlList");

                // The AppReqExtSetCustomControlNS.CustomSetting name produced here is the type
                // handled by its own case in ToArrayObject.
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                    return strMessageHeader + ("AppReqExtSetCustomControlNS.CustomSetting");
            }

            // Tested only when the bOutFlg branch returned nothing. It mirrors that branch for the
            // response namespace.
            if (bOutFlg2)
            {
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetCustomControlNS.CustomSetting"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting".
                // With bOutFlg2 false it would become
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomControlNS.CustomSetting".
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                    return strSdkIFHeader + ("Common.CustomSettingNS.ControlList");

                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                    return strSdkIFHeader + ("Common.CustomSettingNS.CustomSetting");


                // When bOutFlg is also true, these two reverse checks are never reached for the
                // SequenceSetupLibrary names, because the matching checks in the bOutFlg branch
                // return first.
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                    return strMessageHeader + ("AppResExtGetCustomControlNS.ControlList");

                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                    return strMessageHeader + ("AppResExtGetCustomControlNS.CustomSetting");
            }

            // From here on, each pair of rules maps one namespace fragment and its reverse.
            // IndexOf finds the fragment anywhere in the name and Replace swaps every occurrence,
            // so the class name after the fragment is kept. Each search string includes a whole
            // header, so a MessageSetup4_8Library name never matches a SequenceSetupLibrary rule,
            // and the reverse.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");

            // Reverse of the previous rule. The response namespace needs its own pair below, since
            // "ReqSetAccountMapConfigurationNS" is not contained in
            // "ResSetAccountMapConfigurationNS".
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");

            // Get and Set forms are separate fragments, so the Set rules above cannot catch a Get
            // name, whichever comes first.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");

            // MessageSetup4_8Library names carry an "AppReqExt" or "AppResExt" start that the
            // SequenceSetupLibrary names shorten to "Req" or "Res"; the rest of the device setting
            // fragment stays the same.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");

            // "AccountMapNS" is not contained in "AccountMapConfigurationNS", because a "C"
            // follows "AccountMap" there. So these rules and the AccountMapConfiguration rules
            // above never compete, whatever their order.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");

            // The restriction list rules follow the same Req/Res and Get/Set split. Each of the
            // four namespaces needs both directions so that a value can be converted there and
            // back.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");

            // Example: a class named X under
            // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtRebootNS" becomes the same X
            // under "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS". AToB then matches
            // the two by the simple name X.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");

            // No request fragment here is contained in its response fragment ("Req" against
            // "Res"), so the order of rules within a pair does not change the result.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");

            // Here the fragments differ beyond the prefix: SetApplication on one side is
            // ApplicationRegistration on the other. "AppReqExtSetApplicationNS" is not contained
            // in "AppReqExtSetApplicationDetailsNS", since "NS" follows "SetApplication" directly,
            // so the details rules below are not shadowed.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");

            // Example: a class under
            // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtSetApplicationNS" is
            // requested under
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS". The next
            // rule maps it back to the original name.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");

            // Only the request form of the application details setting is mapped. A name under
            // AppResExtSetApplicationDetailsNS matches no rule in this method and comes back
            // unchanged.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            // Application deletion is mapped for both request and response.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");

            // Only the response form of the application list is mapped. Its
            // ApplicationRegistration type has a case for each library in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");

            // "AppReqExtGetCustomApplicationSettingNS" and "AppReqExtGetCustomControlNS" share the
            // start "AppReqExtGetCustom", but neither contains the other, so these rules do not
            // shadow the custom control rules below.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");

            // For ControlList and CustomSetting under this namespace, the bOutFlg2 branch at the
            // top wins when the flag is set. Other types here, and those two when the flag is
            // false, are renamed by this rule.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");

            // Request form of custom control retrieval. No flag branch covers it, so every type
            // under it is renamed here.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");

            // The response namespace maps to a SequenceSetupLibrary fragment without a Res prefix.
            // The header's trailing dot anchors the reverse search, so "IF.DeviceInfoNS" matches
            // only a namespace segment that begins with DeviceInfoNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");

            // Icon rules: Get here, Set and Delete further down. Each has its request and response
            // pairs.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");

            // "GetBrowserCertificateListNS" and "GetBrowserApplicationCertificateNS" differ right
            // after "GetBrowser", so the list rules cannot capture application certificate names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");

            // Browser certificate deletion, both directions.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");

            // "SetBrowserCertificateNS" is not contained in "SetBrowserApplicationCertificateNS".
            // So the earlier Set and Delete certificate rules cannot capture these application
            // certificate names, although they come first.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            // Only the request form of the custom application setting is mapped.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");

            // The response namespace of custom control setting has no flag branch, so every type
            // under it is renamed here.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");

            // With bOutFlg false,
            // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting"
            // becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS.CustomSetting".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");

            // Icon setting, response first and request after. Both directions are mapped.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");

            // The Control, Selection, LinkButton and Screen types under the language data
            // namespaces each have a case per library in ToArrayObject, so arrays of them survive
            // the rename.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");

            // The Set request maps to ReqSetLanguageDataNS, whose ScreenListScreen and
            // ScreenListLinkButton types also have cases in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");

            // Only the request form of language data deletion is mapped.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");

            // Where both libraries use the same fragment, only the header is swapped. For example,
            // MessageSetup4_8Library.IF.DeviceCommunicationSettingNS becomes
            // SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");

            // "Common" is a prefix of "CommonLibrarySettingNS", so the Common rule below would
            // also match these names. Both rules produce the same result, so their order does not
            // change the output.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");

            // StatusInfoNS keeps its fragment. Its StatusErrorInfo arrays have a case per library
            // in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");

            // Catch-all for every type under Common. Example:
            // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Selection" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection".
            // SequenceSetupLibrary Common.CustomSettingNS names reach this rule only when both
            // flags are false.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");

            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");

            // The icon deletion rules come after the Common catch-all but cannot collide with it,
            // since their fragments do not start with "Common".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");

            // A name that no rule matches, such as "System.Int32" or a name from the other
            // sub-namespace, comes back unchanged. InstanceObject still passes it on to a factory.
            return s;
        }

        /// <summary>
        /// ArrayListをobject[]に変換する
        /// </summary>
        /// <param name="ar">変換元の配列</param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Builds a strongly typed array from the converted elements that AToB collected. A
            // null return makes AToB report failure, so the caller does not store anything.
            if (ar == null)
                return null;

            // An empty list gives null, so an empty source array never replaces the destination's
            // current value.
            if (0 >= ar.Count) return null;

            //先頭から要素を取り出し要素の型から出力生成の分岐をする
            object o = null;
            // Only the runtime type of the first non-null element decides the array type; nulls
            // before it are skipped.
            for (int i = 0; i < ar.Count; i++)
            {
                if (null != ar[i])
                {
                    o = ar[i];
                    break;
                }
            }
            // A list holding only nulls gives null, since no element type can be found.
            if (null == o) return null;
            // Every other element must be null or of that same type, or its cast throws
            // InvalidCastException; nulls keep their positions. Example: [null, "a", "b"] picks
            // "System.String" from "a" and returns string[3] { null, "a", "b" }.
            switch (o.GetType().FullName)
            {
                // Strings come back from AToB as the source instances themselves, so this array
                // shares them with the input.
                case "System.String":
                    string[] a0 = new string[ar.Count];
                    for (int i = 0; i < a0.Length; i++)
                        a0[i] = (string)ar[i];
                    return a0;
                // Cases come in pairs, one per library, because AToB converts in both directions.
                // This Selection pair is linked by the Common catch-all rule in ConvertFullName.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Selection[] a1 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < a1.Length; i++)
                        a1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Selection)ar[i];
                    return a1;
                // Converted MessageSetup4_8Library Selection elements arrive here as
                // SequenceSetupLibrary Selection objects.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] a1_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < a1_2.Length; i++)
                        a1_2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                    return a1_2;
                // Control arrays of both libraries, again linked through the Common rule.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] a2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < a2.Length; i++)
                        a2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                    return a2;
                // Target when SequenceSetupLibrary Control elements are converted back.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Control[] a3 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < a3.Length; i++)
                        a3[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Control)ar[i];
                    return a3;
                // LinkButton arrays under Common. The language data namespaces have their own
                // LinkButton types further down, matched by their different full names.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.LinkButtonNS.LinkButton[] a4 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < a4.Length; i++)
                        a4[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    return a4;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] a4_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < a4_2.Length; i++)
                        a4_2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    return a4_2;
                // Also the result for AppReqExtSetCustomControlNS or AppResExtGetCustomControlNS
                // settings when bOutFlg or bOutFlg2 routes them to Common.CustomSettingNS.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] a5 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                    for (int i = 0; i < a5.Length; i++)
                        a5[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                    return a5;
                // SequenceSetupLibrary Common CustomSetting elements convert to this type when
                // both flags are false.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.CustomSettingNS.CustomSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.CustomSettingNS.CustomSetting[] a6 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                    for (int i = 0; i < a6.Length; i++)
                        a6[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                    return a6;
                // ApplicationRegistration of the application list response. This pair is linked by
                // the ResGetApplicationListNS rule.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] a7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                    for (int i = 0; i < a7.Length; i++)
                        a7[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                    return a7;
                // Produced when SequenceSetupLibrary application list entries are converted back.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] a8 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                    for (int i = 0; i < a8.Length; i++)
                        a8[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                    return a8;
               // Reached when bOutFlg is true and SequenceSetupLibrary Common CustomSetting
               // elements are converted back to the request namespace.
               case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] a9 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                    for (int i = 0; i < a9.Length; i++)
                        a9[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                    return a9;
                // Screen arrays under Common. The language data Screen types have separate cases
                // below.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ScreenNS.Screen":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ScreenNS.Screen[] a10 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ScreenNS.Screen[ar.Count];
                    for (int i = 0; i < a10.Length; i++)
                        a10[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ScreenNS.Screen)ar[i];
                    return a10;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] a10_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                    for (int i = 0; i < a10_2.Length; i++)
                        a10_2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                    return a10_2;
                // StatusErrorInfo pair, linked by the StatusInfoNS rule.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.StatusInfoNS.StatusErrorInfo[] a11 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < a11.Length; i++)
                        a11[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    return a11;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] a11_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < a11_2.Length; i++)
                        a11_2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    return a11_2;

                // AuthenticationDevice pair under Common, renamed by the Common rule.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a12 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < a12.Length; i++)
                        a12[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    return a12;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a12_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < a12_2.Length; i++)
                        a12_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    return a12_2;


                // Authentication server information pair under Common.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a13 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < a13.Length; i++)
                        a13[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    return a13;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a13_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < a13_2.Length; i++)
                        a13_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    return a13_2;

                // From here to the language data cases, the print function types InterpreterInfo,
                // RawPortInfo, Queue, PrinterUri and Operation each get one case per library.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a14 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < a14.Length; i++)
                        a14[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    return a14;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a14_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < a14_2.Length; i++)
                        a14_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    return a14_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a15 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < a15.Length; i++)
                        a15[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    return a15;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a15_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < a15_2.Length; i++)
                        a15_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    return a15_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] a16 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < a16.Length; i++)
                        a16[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    return a16;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Queue[] a16_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < a16_2.Length; i++)
                        a16_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    return a16_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] a17 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < a17.Length; i++)
                        a17[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    return a17;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] a17_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < a17_2.Length; i++)
                        a17_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    return a17_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] a18 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < a18.Length; i++)
                        a18[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    return a18;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Operation[] a18_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < a18_2.Length; i++)
                        a18_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    return a18_2;

                // Language data request types of the MessageSetup4_8Library side. Their
                // SequenceSetupLibrary counterparts under ReqSetLanguageDataNS follow, linked by
                // the AppReqExtSetLanguageDataNS rule.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Control[] a19 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                    for (int i = 0; i < a19.Length; i++)
                        a19[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                    return a19;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Selection[] a20 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                    for (int i = 0; i < a20.Length; i++)
                        a20[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                    return a20;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] a21 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                    for (int i = 0; i < a21.Length; i++)
                        a21[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                    return a21;

                // SequenceSetupLibrary side of the language data request types.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] a22 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                    for (int i = 0; i < a22.Length; i++)
                        a22[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                    return a22;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] a23 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                    for (int i = 0; i < a23.Length; i++)
                        a23[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                    return a23;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] a24 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                    for (int i = 0; i < a24.Length; i++)
                        a24[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                    return a24;

                // Language data response types, linked to ResGetLanguageDataNS by the
                // AppResExtGetLanguageDataNS rule.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Control[] a25 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                    for (int i = 0; i < a25.Length; i++)
                        a25[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                    return a25;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Selection[] a26 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                    for (int i = 0; i < a26.Length; i++)
                        a26[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                    return a26;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.LinkButton[] a27 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                    for (int i = 0; i < a27.Length; i++)
                        a27[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                    return a27;

                // SequenceSetupLibrary side of the language data response types.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] a28 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                    for (int i = 0; i < a28.Length; i++)
                        a28[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                    return a28;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] a29 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                    for (int i = 0; i < a29.Length; i++)
                        a29[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                    return a29;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] a30 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                    for (int i = 0; i < a30.Length; i++)
                        a30[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                    return a30;


                // ControlState pair under Common.DetailSettingNS.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] a31 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                    for (int i = 0; i < a31.Length; i++)
                        a31[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                    return a31;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ControlState":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ControlState[] a31_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                    for (int i = 0; i < a31_2.Length; i++)
                        a31_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                    return a31_2;


                // Account types under Common. DocumentAccount, SpecialAddressAccount,
                // ScanDocumentAccount and the fax account map types below all rename through the
                // Common rule.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] a32 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                    for (int i = 0; i < a32.Length; i++)
                        a32[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                    return a32;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentAccountListNS.DocumentAccount[] a32_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                    for (int i = 0; i < a32_2.Length; i++)
                        a32_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                    return a32_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] a33 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                    for (int i = 0; i < a33.Length; i++)
                        a33[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                    return a33;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] a33_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                    for (int i = 0; i < a33_2.Length; i++)
                        a33_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                    return a33_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] a34 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                    for (int i = 0; i < a34.Length; i++)
                        a34[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                    return a34;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.ScanDocumentAccount[] a34_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                    for (int i = 0; i < a34_2.Length; i++)
                        a34_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                    return a34_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] a35 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                    for (int i = 0; i < a35.Length; i++)
                        a35[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                    return a35;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ShortCutListNS.ShortCut":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ShortCutListNS.ShortCut[] a35_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                    for (int i = 0; i < a35_2.Length; i++)
                        a35_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                    return a35_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] a36 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                    for (int i = 0; i < a36.Length; i++)
                        a36[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                    return a36;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenParts":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenParts[] a36_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                    for (int i = 0; i < a36_2.Length; i++)
                        a36_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                    return a36_2;

                // Screen types of the language data namespaces. They are distinct from the Common
                // Screen cases because their full names differ.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] a37 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                    for (int i = 0; i < a37.Length; i++)
                        a37[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                    return a37;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Screen[] a37_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                    for (int i = 0; i < a37_2.Length; i++)
                        a37_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                    return a37_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] a38 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                    for (int i = 0; i < a38.Length; i++)
                        a38[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                    return a38;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Screen[] a38_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                    for (int i = 0; i < a38_2.Length; i++)
                        a38_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                    return a38_2;

                // ScreenListScreen and ScreenListLinkButton exist here only for the language data
                // request namespaces.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] a39 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                    for (int i = 0; i < a39.Length; i++)
                        a39[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                    return a39;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] a39_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                    for (int i = 0; i < a39_2.Length; i++)
                        a39_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                    return a39_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] a40 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                    for (int i = 0; i < a40.Length; i++)
                        a40[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                    return a40;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] a40_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                    for (int i = 0; i < a40_2.Length; i++)
                        a40_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                    return a40_2;


                // The remaining Common types, down to the grouping settings, each have one case
                // per library.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] a41 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                    for (int i = 0; i < a41.Length; i++)
                        a41[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                    return a41;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenPartsControl[] a41_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                    for (int i = 0; i < a41_2.Length; i++)
                        a41_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                    return a41_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] a42 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                    for (int i = 0; i < a42.Length; i++)
                        a42[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                    return a42;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentSizeListNS.DocumentSize":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentSizeListNS.DocumentSize[] a42_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                    for (int i = 0; i < a42_2.Length; i++)
                        a42_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                    return a42_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] a43 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                    for (int i = 0; i < a43.Length; i++)
                        a43[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                    return a43;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressListNS.SpecialAddress[] a43_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                    for (int i = 0; i < a43_2.Length; i++)
                        a43_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                    return a43_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] a44 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                    for (int i = 0; i < a44.Length; i++)
                        a44[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                    return a44;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.MediaInfoNS.MediaInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.MediaInfoNS.MediaInfo[] a44_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                    for (int i = 0; i < a44_2.Length; i++)
                        a44_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                    return a44_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] a45 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                    for (int i = 0; i < a45.Length; i++)
                        a45[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                    return a45;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.InputDeviceInformationNS.InputDevice":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.InputDeviceInformationNS.InputDevice[] a45_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                    for (int i = 0; i < a45_2.Length; i++)
                        a45_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                    return a45_2;


                // FaxMap and FaxDocumentAccount under Common.AccountMapNS.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] a46 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                    for (int i = 0; i < a46.Length; i++)
                        a46[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                    return a46;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxMap":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxMap[] a46_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                    for (int i = 0; i < a46_2.Length; i++)
                        a46_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                    return a46_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] a47 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                    for (int i = 0; i < a47.Length; i++)
                        a47[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                    return a47;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxDocumentAccount[] a47_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                    for (int i = 0; i < a47_2.Length; i++)
                        a47_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                    return a47_2;


                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] a48 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                    for (int i = 0; i < a48.Length; i++)
                        a48[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                    return a48;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.RemainingContentAreaNS.Group":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.RemainingContentAreaNS.Group[] a48_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                    for (int i = 0; i < a48_2.Length; i++)
                        a48_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                    return a48_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] a49 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                    for (int i = 0; i < a49.Length; i++)
                        a49[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                    return a49;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] a49_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                    for (int i = 0; i < a49_2.Length; i++)
                        a49_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                    return a49_2;

                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] a50 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                    for (int i = 0; i < a50.Length; i++)
                        a50[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                    return a50;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] a50_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                    for (int i = 0; i < a50_2.Length; i++)
                        a50_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                    return a50_2;
                // ApplicationGroupingSetting and its own ApplicationRegistration. These are told
                // apart from the application list's ApplicationRegistration by namespace.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] a204 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                    for (int i = 0; i < a204.Length; i++)
                        a204[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                    return a204;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] a204_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                    for (int i = 0; i < a204_2.Length; i++)
                        a204_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                    return a204_2;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] a205 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                    for (int i = 0; i < a205.Length; i++)
                        a205[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                    return a205;
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] a205_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                    for (int i = 0; i < a205_2.Length; i++)
                        a205_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                    return a205_2;
                // SingleSignOnSetting pair under Common.
                case "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] a206_2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                    for (int i = 0; i < a206_2.Length; i++)
                        a206_2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                    return a206_2;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] a207_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                    for (int i = 0; i < a207_2.Length; i++)
                        a207_2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                    return a207_2;
            }
            // An element type with no case gives null. A new array element type therefore needs a
            // case for each library here before AToB can convert arrays of it.
            return null;
        }

        /// <summary>
        /// object型から特定オブジェクトを取得
        /// </summary>
        /// <param name="target">".区切り</param>
        /// <param name="obj">変換元のオブジェクト</param>
        /// <returns>見つかったらオブジェクトを返す</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Holds the chain of objects walked so far. Each pass adds exactly one, so arObj[i -
            // 1] is always the object reached by the previous segment.
            ArrayList arObj = new ArrayList();

            //Target名を指定子ごとに分解
            string[] arTarget = target.Split('.');

            //最初のループを取得したのち次に進める
            arObj.Add(obj);
            // Segment 0 names the root object itself and is skipped. Example: "Root.A.B" reads
            // obj.A at i = 1, then A.B at i = 2, and returns that value. A path of one segment
            // returns obj unchanged.
            for (int i = 1; i < arTarget.Length; i++)
            {
                //属性があるかチェック
                System.Reflection.PropertyInfo pi = arObj[i - 1].GetType().GetProperty(arTarget[i]);
                // GetProperty looks up a public property by its exact, case-sensitive name. A
                // segment that is not such a property on the current object gives null.
                if (null == pi)
                    return null;
                else
                {
                    //次の要素を取り出す
                    object o = pi.GetValue(arObj[i - 1], null);
                    // A null on the way, including a null leaf value, also gives null, which AToB
                    // then reports as failure.
                    if (null == o) return null;
                    else
                        arObj.Add(o);
                }
            }

            //一番下の要素を返す
            return arObj[arObj.Count - 1];
        }

        /// <summary>
        /// Object型を指定した型のオブジェクトに生成
        /// </summary>
        /// <param name="typeName">指定する型の名称</param>
        /// <returns>生成したオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // Creates the counterpart object that AToB fills; a null result makes AToB return
            // false. Strings and NetworkCredential get placeholder instances below only so that
            // AToB's type-name check passes. AToB then replaces them with the source object,
            // because their full names start with "System.".
            System.Object obj = null;

            //文字列型の場合
            if ("System.String" == typeName)
                return "";

            //クレデンシャル型の場合
            if ("System.Net.NetworkCredential" == typeName)
                return new System.Net.NetworkCredential();

            //指定された型が属するアセンブリを見つける
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_8Library"))
            {
                // A MessageSetup4_8Library name is renamed to its SequenceSetupLibrary counterpart
                // and handed to the unqualified Instance factory. Example:
                // "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ControlNS.Selection" is
                // requested as
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection".
                Instance factory = new Instance();
                obj = factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name goes to the MessageSetup4_8Library factory after renaming,
                // including SequenceSetupLibrary types and System types other than the two above.
                // Names no rule matches, such as "System.Int32", reach it unchanged.
                DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance();
                obj = messageFactory.Create(ConvertFullName(typeName));
            }
            // Null when the chosen factory returns null for the name.
            return obj;
        }

        /// <summary>
        /// オブジェクトを配列に分割
        /// </summary>
        /// <param name="obj">変換元のオブジェクト</param>
        /// <returns>分割されたオブジェクトの配列</returns>
        private object[] SeparateObject(object obj)
        {
            // Splits a source array into its elements. The length test keeps Substring(0, 7) in
            // range. An array whose full name begins with "System.", such as "System.String[]", is
            // cast straight to object[].
            if (null == obj) return null;

            //戻り値配列先頭の「System.~」ならすでに変換先の配列なので返す
            if (7 < obj.GetType().FullName.Length)
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    return (object[])obj;

            //指定された型が属するアセンブリを見つける
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_8Library"))
            {
                // Arrays of MessageSetup4_8Library types go to the same unqualified Instance
                // factory that InstanceObject uses for that library's names. Their full name, such
                // as "...Common.ControlNS.Selection[]", contains the library name.
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                // All other arrays go to the MessageSetup4_8Library factory, mirroring the split
                // in InstanceObject.
                DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// 設定されているオブジェクトに値を設定
        /// </summary>
        /// <param name="obj">値を設定するオブジェクト</param>
        /// <param name="str">値を設定するオブジェクトの名前</param>
        /// <param name="Value">設定する値</param>
        /// <returns>値の設定の可不可</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the path as GetTargetObject does, but assigns Value to the last property
            // instead of reading it. The object holding that property must already exist in the
            // output.
            ArrayList arObj = new ArrayList();

            //最初のループを取得したのち次に進める
            arObj.Add(obj);

            System.Reflection.PropertyInfo pi = null;
            // Example: for { "Root", "A", "B" }, i = 1 reads output.A and keeps it, and i = 2 sets
            // B on that object. A path of one segment skips the loop and returns true without
            // writing anything.
            for(int i=1;i<str.Length;i++)
            {
                //指定オブジェクトの指定名の属性を取得
                pi = arObj[i - 1].GetType().GetProperty(str[i]);
                // A missing property returns false before anything is written, because only the
                // last step assigns.
                if (null == pi) return false;

                //最後の要素の処理
                if (i + 1 == str.Length)
                    pi.SetValue(arObj[arObj.Count-1], Value, null);
                else
                {
                    // arObj[i - 1] and arObj[arObj.Count - 1] are the same object here, since each
                    // pass adds one entry.
                    object o = pi.GetValue((arObj[i - 1]), null);
                    if (o == null)
                    {
                        // Intermediate objects are never created. A null on the way returns false
                        // and the value is dropped.
                        return false;
                    }
                    arObj.Add(o);
                }
            }
            // Also returned in the one-segment case, where no property was set.
            return true;
        }

        /// <summary>
        /// クラスのコピー
        /// </summary>
        /// <param name="bTo">変換元、先のTrue:入力側 False出力側</param>
        /// <param name="table">変換データの一覧</param>
        /// <param name="input">変換元のデータ</param>
        /// <param name="output">変換先のデータ</param>
        public void CopyTo(bool bTo, String[,] table, object input, object output)
        {
            // Both roots are required because every path is resolved against them. The table is
            // not checked: a null table throws NullReferenceException when the loop reads its
            // Length.
            if (null == input)
                throw new ArgumentNullException("input");

            if (null == output)
                throw new ArgumentNullException("output");


            // The padding values choose the table columns. With bTo true the input path comes from
            // column 1 and the output path from column 0; with bTo false it is the other way
            // round. The table must have exactly two columns, since the loop takes table.Length /
            // 2 as its row count; for example, 10 cells give 5 rows.
            int i_padding = 0;
            int o_padding = 0;
            if (bTo)
                i_padding = 1;
            else
                o_padding = 1;

            //リストをLoop
            for (int i = 0; i < table.Length / 2; i++)
            {
                // May be null when the path names a missing property or meets a null. AToB then
                // returns false and the row is skipped.
                object io_objInp = GetTargetObject(table[i, i_padding], input);

                object io_objOutp=null;
                // A row applies only when the first segment of its output path equals the output's
                // simple type name, without namespace. So one table can carry rows for several
                // root types. The first segment of the input path is not checked.
                if (output.GetType().Name == table[i, o_padding].Split('.')[0])
                {
                    // The current destination value is fetched and passed in, but AToB assigns its
                    // own result whenever the source is not null.
                    io_objOutp = GetTargetObject(table[i , o_padding], output);
                    // Only a successful conversion is written. The result of SetValue is not
                    // checked, so a missing intermediate object on the output path quietly skips
                    // the row.
                    if (AToB(io_objInp, ref io_objOutp))
                        SetValue(output, table[i, o_padding].Split('.'), io_objOutp);
                }
            }
            return;
        }

        /// <summary>
        /// Converts objA into the counterpart type and stores it in objB, recursing into arrays and
        /// properties. Returns false when objA is null or no counterpart or array could be built.
        /// Otherwise objB always receives a new value, whatever it held before.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (null != objA)
            {
                // Arrays are rebuilt element by element, so the result is an array of the
                // counterpart element type.
                if (objA.GetType().IsArray)
                {
                    // Failed elements are added as null, so indexes stay aligned with the source.
                    // Example: three elements where the second is null give [x, null, z], and
                    // ToArrayObject returns a typed array of length 3.
                    ArrayList temparray = new ArrayList();
                    // Arrays whose full name starts with "System." are cast directly; other arrays
                    // are split by a factory.
                    object[] objabkA = SeparateObject(objA);
                    foreach (object objinp in objabkA)
                    {
                        object o = null;
                        // Each element goes through the same rules as a single value, so nested
                        // arrays recurse again.
                        if (AToB(objinp, ref o))
                            temparray.Add(o);
                        else
                            temparray.Add(null);
                    }
                    // Null for an empty source array, for all-null results, or for an element type
                    // that ToArrayObject has no case for.
                    objB = ToArrayObject(temparray);
                    if (null == objB) return false;
                    return true;
                }

                //出力側のオブジェクトを生成します
                objB = InstanceObject(objA.GetType().FullName);
                // InstanceObject supplies the counterpart type; null means the factory could not
                // create it.
                if (null == objB) return false;
               
                if (null == objA.GetType() || null == objB.GetType()) return false;
                // Counterparts are matched by simple class name only, so the two libraries' types
                // must share the last part of their names. If the names differ, the newly created
                // object is returned with true and no property is copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Types whose full name starts with "System." are not copied property by
                    // property; the source value itself becomes the result. Example: for a string,
                    // InstanceObject returns "" of type String, the names match, and objB becomes
                    // the source string.
                    if (7 < objA.GetType().FullName.Length)
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // For reference types such as NetworkCredential, the input and output
                            // then share the same instance.
                            objB = objA;
                            return true;
                        }
                    // Copies each public property of the source by name. Properties that the
                    // destination type lacks are skipped.
                    foreach (System.Reflection.PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        //サンプルと同じName属性を探してその値をコピーする
                        System.Reflection.PropertyInfo propInfo = objB.GetType().GetProperty(pi.Name);
                        if (null != propInfo)
                        {
                            // The destination's current value is read and passed by ref, but AToB
                            // assigns its own result whenever the source value is not null.
                            object o = propInfo.GetValue(objB, null);
                            // A null source property makes AToB return false, so the destination
                            // property keeps the value it got when the object was created.
                            if (AToB(pi.GetValue(objA, null), ref o))
                                propInfo.SetValue(objB, o, null);
                        }
                    }
                }
                // True even if some properties failed, because a failure only leaves that property
                // unset.
                return true;
            }
            // A null source gives false, and objB is left as it was passed in.
            return false;
        }
    }
}
