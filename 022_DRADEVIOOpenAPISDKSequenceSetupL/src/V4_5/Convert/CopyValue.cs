/*
 * Converts objects between matching types of the MessageSetup4_5Library and SequenceSetupLibrary
 * namespaces by reflection. CopyTo walks a two-column table of dotted property paths:
 * GetTargetObject reads each source value, AToB converts it, and SetValue writes it at the
 * destination path. AToB recurses through properties and arrays. It builds each counterpart from a
 * type name translated by ConvertFullName and created in InstanceObject, splits arrays with
 * SeparateObject and rebuilds typed arrays with ToArrayObject. The namespace prefixes set by the
 * constructor and the two public flags are the only shared state, and every name translation reads
 * them, so set the flags before copying.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// An instance carries only the two namespace prefixes and the two mapping flags, and keeps no
    /// data from one copy to the next. One instance can therefore run any number of CopyTo or AToB
    /// calls in turn, and each call depends only on the flag values at that moment. CopyTo, AToB
    /// and the two flags are the only public members, so a caller either drives a table-based copy
    /// or converts a single object graph directly.
    /// </summary>
    class CopyValue
    {
        #region Member Variable

        /// <summary>
        /// Namespace prefix, ending in a dot, that marks a type on the MessageSetup4_5Library side.
        /// ConvertFullName matches and replaces this prefix together with the namespace segment
        /// that follows it, so the prefix decides which group of types gets renamed at all. Only
        /// the constructors set it.
        /// </summary>
        string strMessageHeader;
		/// <summary>
		/// Namespace prefix, ending in a dot, of the SequenceSetupLibrary side. ConvertFullName
		/// uses it as the match pattern for names heading toward the message side and as the
		/// replacement text for names coming from it. Both constructors set it together with
		/// strMessageHeader, so the two prefixes always name the same kind of namespace: both IF or
		/// both Define.
		/// </summary>
		string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName sends the ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS to Common.CustomSettingNS on the SequenceSetupLibrary side,
        /// and sends those two Common types back to AppReqExtSetCustomControlNS. When false, these
        /// names fall through to the general chain. There the request types map to
        /// ReqSetCustomControlNS, and the Common types stay under the message library's Common
        /// namespace. The flag is read on every conversion, so changing it affects only later
        /// conversions.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// Does for AppResExtGetCustomControlNS what bOutFlg does for AppReqExtSetCustomControlNS.
        /// Its block is tested after the bOutFlg block, so when both flags are true, a
        /// SequenceSetupLibrary Common.CustomSettingNS.ControlList or CustomSetting name goes to
        /// AppReqExtSetCustomControlNS and not to AppResExtGetCustomControlNS.
        /// </summary>
        public bool bOutFlg2 = false;

        #endregion

        /// <summary>
        /// Chooses which pair of namespaces the name mapping works on. With bDefineItems true, both
        /// prefixes end in Define., so only types under the Define namespaces are renamed. With
        /// false, the result is the same as the parameterless constructor, with both prefixes
        /// ending in IF.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // Every pattern in ConvertFullName starts with one of the two prefixes. Once the
            // Define prefixes are chosen, names under the IF namespaces therefore match no rule
            // and come back unchanged.
            if (bDefineItems)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
                // Returns early so that the IF assignments below do not overwrite the Define
                // prefixes just set.
                return;
            }
            // Reached only when bDefineItems is false; these are the same values the parameterless
            // constructor assigns.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Selects the IF namespaces on both sides. These are also the namespaces spelled out in
        /// the case labels of ToArrayObject, so only with these prefixes do converted array element
        /// names line up with those labels.
        /// </summary>
        public CopyValue()
        {
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Translates a full type name from one side into its counterpart on the other by swapping
        /// the prefix and the namespace segment after it. A name that matches no rule comes back
        /// unchanged. Both directions live in one method, because each pair is tested once as a
        /// message name and once as a SequenceSetupLibrary name, so callers never state a
        /// direction. Example with the IF prefixes: strMessageHeader + "AppReqExtRebootNS.X"
        /// becomes strSdkIFHeader + "ReqRebootNS.X", and passing that result back in returns the
        /// original name.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Tested before the general chain, which would otherwise catch these names by
            // substring. Without this block, strMessageHeader +
            // "AppReqExtSetCustomControlNS.CustomSetting" ends up as
            // ReqSetCustomControlNS.CustomSetting, and the SequenceSetupLibrary
            // Common.CustomSettingNS names are caught by the Common rule. These tests use ==, so
            // only the exact names are redirected. A name with a further segment after ControlList
            // or CustomSetting is left to the general chain.
            if (bOutFlg)
            {
                // Worked example with bOutFlg true: in strMessageHeader +
                // "AppReqExtSetCustomControlNS.ControlList", everything up to the type name is
                // replaced, giving strSdkIFHeader + "Common.CustomSettingNS.ControlList". The
                // simple type name ControlList is kept, so AToB's comparison of simple type names
                // still passes for the pair.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                    return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "Common.CustomSettingNS");
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                    return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "Common.CustomSettingNS");
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return s.Replace(strSdkIFHeader + "Common.CustomSettingNS", strMessageHeader + "AppReqExtSetCustomControlNS");
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return s.Replace(strSdkIFHeader + "Common.CustomSettingNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            // This is not an else of the bOutFlg block: when bOutFlg is true but the name matched
            // none of its four tests, the name is tested here as well. With only bOutFlg2 true,
            // strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting" becomes
            // strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" instead of
            // ResGetCustomControlNS.CustomSetting.
            if (bOutFlg2)
            {
                // The two reverse tests in this block use the same patterns as the bOutFlg block.
                // A SequenceSetupLibrary Common.CustomSettingNS.ControlList or CustomSetting name
                // therefore reaches them only when bOutFlg is false.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                    return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "Common.CustomSettingNS");
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                    return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "Common.CustomSettingNS");
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return s.Replace(strSdkIFHeader + "Common.CustomSettingNS", strMessageHeader + "AppResExtGetCustomControlNS");
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return s.Replace(strSdkIFHeader + "Common.CustomSettingNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            // Past the flag blocks, each rule is an IndexOf substring test and the first match
            // decides. A new pattern that contains, or is contained in, an existing one must
            // therefore be placed with that in mind. Replace swaps every occurrence of the matched
            // text, not only the first. Pairs are listed one by one rather than derived. Most drop
            // AppReqExt or AppResExt, but AppReqExtSetApplicationNS pairs with
            // ReqApplicationRegistrationNS and AppResExtGetDeviceInfoNS with DeviceInfoNS.
            // StatusInfoNS, CommonLibrarySettingNS, DeviceCommunicationSettingNS and Common keep
            // their names and change only the prefix.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            else if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            else if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            else if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            else if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            else if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            else if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            else if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            else if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            else if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            else if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            else if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            else if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            else if (s.IndexOf(strMessageHeader + "Common") >= 0)
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            else if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            else if (s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            else if (s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS") >= 0)
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteIconNS") >= 0)
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            else
                return s;
        }

        /// <summary>
        /// Turns a list of converted elements into an array whose element type is the runtime type
        /// of the first non-null element, so the result can be assigned to a typed array property
        /// by reflection. Only the full type names listed in the switch are supported. An empty
        /// list, a list holding only nulls, or any other element type gives null, which makes AToB
        /// report the array conversion as failed.
        /// </summary>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, not an empty array.
            if (ar == null)
                return null;

            // An empty list skips this whole block and reaches the final return null, so an empty
            // source array never produces an empty typed array. AToB then returns false, and the
            // destination keeps its previous value.
            if (ar.Count > 0)
            {
                // The first non-null element decides the array type, and null slots stay in place
                // to be cast as null later. Example: for the list [null, "a", "b"], the loop stops
                // at index 1 with o = "a", and the String case builds a String[3] holding null,
                // "a" and "b".
                Object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        // Later elements are not inspected here. All of them are cast to the same
                        // type below, so every non-null element in the list must have that one
                        // runtime type; an element of another type makes the cast throw
                        // InvalidCastException.
                        break;
                    }
                }

                // If every element is null there is no type to choose from, so the method falls
                // through to return null, the same as for an unsupported type.
                if (o != null)
                {
                    // Matches the exact runtime full name rather than assignability, so a subclass
                    // of a listed type is not recognised and gives null. Each case allocates an
                    // array as long as the whole list, nulls included, and casts the entries one
                    // by one into it.
                    switch (o.GetType().FullName)
                    {
                        // AToB passes strings through unchanged, so a string array on either side
                        // comes back as String[]. This is the only case not tied to one of the two
                        // libraries.
                        case "System.String":
                            {
                                String[] aa = new String[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (String)ar[i];
                                return aa;
                            }
                        
                        // From here on the cases come in pairs: one type in MessageSetup4_5Library
                        // and its namesake in SequenceSetupLibrary, so an array can be rebuilt in
                        // whichever direction the copy runs. The labels are fixed names under the
                        // IF namespaces and do not follow strMessageHeader or strSdkIFHeader.
                        // Arrays of types under the Define namespaces therefore reach none of
                        // these cases.
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Selection":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Selection[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Selection)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Control":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Control[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Control)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.LinkButtonNS.LinkButton":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.LinkButtonNS.LinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                                return aa;
                            }
                        // This SequenceSetupLibrary CustomSetting array type is produced when
                        // bOutFlg or bOutFlg2 maps a request or response CustomSetting type to
                        // Common.CustomSettingNS. It is also produced when the source elements are
                        // the message library's Common.CustomSettingNS.CustomSetting, which the
                        // Common rule maps here.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                                return aa;
                            }
                        // Message-side counterpart under Common. ConvertFullName reaches it from
                        // SequenceSetupLibrary's Common.CustomSettingNS.CustomSetting through the
                        // Common rule when neither flag is set.
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.CustomSettingNS.CustomSetting":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.CustomSettingNS.CustomSetting[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                                return aa;
                            }
                        // ApplicationRegistration under ResGetApplicationListNS is not under
                        // Common, so it pairs with the message type in
                        // AppResExtGetApplicationListNS below. The ApplicationRegistration under
                        // ApplicationGroupingSettingNS has its own pair further down. The simple
                        // name alone does not pick the case; the full name does.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                                return aa;
                            }
                        // Message-side CustomSetting of AppReqExtSetCustomControlNS. It appears as
                        // an element type when bOutFlg is true and an array of
                        // SequenceSetupLibrary Common.CustomSettingNS.CustomSetting is converted
                        // toward the message side.
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                           {
                               DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] aa
                                   = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                               for (int i = 0; i < ar.Count; i++)
                                   aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                               return aa;
                           }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ScreenNS.Screen":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ScreenNS.Screen[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ScreenNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ScreenNS.Screen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.StatusInfoNS.StatusErrorInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                                return aa;
                            }
                        // Language-data types are defined per request and response namespace
                        // rather than under Common. So Control, Selection, LinkButton and Screen
                        // each have separate cases for AppReqExtSetLanguageDataNS,
                        // ReqSetLanguageDataNS, AppResExtGetLanguageDataNS and
                        // ResGetLanguageDataNS.
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Control":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Control[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Selection":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Selection[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Control":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Control[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Selection":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Selection[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.LinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ControlState":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ControlState[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ShortCutListNS.ShortCut":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ShortCutListNS.ShortCut[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenParts":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenParts[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Screen":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Screen[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Screen":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Screen[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                                return aa;
                            }
                        // ScreenListScreen and ScreenListLinkButton are listed only for
                        // ReqSetLanguageDataNS and AppReqExtSetLanguageDataNS, one case for each
                        // side.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenPartsControl[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentSizeListNS.DocumentSize":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentSizeListNS.DocumentSize[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressListNS.SpecialAddress[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.MediaInfoNS.MediaInfo":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.MediaInfoNS.MediaInfo[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.InputDeviceInformationNS.InputDevice":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.InputDeviceInformationNS.InputDevice[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxMap":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxMap[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                                return aa;
                            }
                        // Last pair in the switch. A new array element type needs a case for each
                        // side here; otherwise its arrays convert to null, and AToB leaves the
                        // destination property as it was.
                        case "DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                            {
                                DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] aa
                                    = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                                return aa;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                            {
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] aa
                                    = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    aa[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                                return aa;
                            }
                        
                    }
                }
            }
            // Reached for an empty or null-only list and for any element type without a case. AToB
            // turns this null return into a false result.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj by reading one public property per segment and returns
        /// the value at the end. The first segment is skipped because it names the root object
        /// itself. The method returns null when a segment names no property or any value on the way
        /// is null, so a missing path cannot be told apart from one ending in null. Example: for
        /// "Res.Info.Name" it reads obj.Info, then Info.Name; for the one-segment path "Res" the
        /// loop never runs and obj itself is returned.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // The list records each object reached, so list[i - 1] is always the owner of segment
            // i.
            ArrayList list = new ArrayList();
            string[] s = target.Split('.');
            list.Add(obj);
            // Index i in s lines up with index i - 1 in list, so each segment is looked up on the
            // object reached through the previous segment.
            for (int i = 1; i < s.Length; i++)
            {
                // Looks the property up on the runtime type of the current object, not on a
                // declared type, so properties that exist only on a derived type are found too.
                PropertyInfo pi = list[i - 1].GetType().GetProperty(s[i]);
                if (pi == null)
                    return null;
                object targetObj = pi.GetValue(list[i - 1], null);
                // A null value ends the walk with null because there is nothing to read the next
                // segment from. A null at the final segment also gives null.
                if (targetObj == null)
                    return null;
                list.Add(targetObj);
            }
            // The last object added is the value of the final segment, or obj itself when the path
            // has a single segment.
            return list[list.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a value of the given full type name. The name first
        /// passes through ConvertFullName, so a message-library name is turned into its
        /// SequenceSetupLibrary counterpart before the factory is asked, and the other way round.
        /// The result is whatever the chosen factory's Create returns; a null result makes AToB
        /// return false for that value.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // A string gets a placeholder only so that AToB's simple-name comparison succeeds.
            // AToB then replaces the placeholder with the source string itself.
            if (typeName == "System.String")
                return "";

            // A NetworkCredential is handled the same way. The new instance only satisfies the
            // type-name check in AToB, which then uses the source credential object itself,
            // because its full name starts with System.
            if (typeName == "System.Net.NetworkCredential")
                return new System.Net.NetworkCredential();

            // The factory is chosen by the source name: a name containing the
            // MessageSetup4_5Library namespace goes to the unqualified Instance factory, and any
            // other name goes to MessageSetup4_5Library.Instance. The test looks at the original
            // name, not the converted one.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_5Library") >= 0)
            {
                // A new factory object is made for every call; the class keeps no factory between
                // calls.
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            // Reached by SequenceSetupLibrary names and by every other name, including System
            // types other than the two above. ConvertFullName returns such System names unchanged,
            // so the message factory receives them as they are.
            MessageSetup4_5Library.Instance messageFactory = new MessageSetup4_5Library.Instance();
            return messageFactory.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array value into a plain object array so that AToB can convert each element.
        /// Arrays of System types are cast directly. Arrays of library types go to a factory's
        /// Separate, chosen by the same namespace test that InstanceObject uses. A null input gives
        /// null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only after checking objA for null, so the guard serves any direct
            // use.
            if (obj == null)
                return null;

            // The length check keeps Substring(0, 7) from throwing on a full name shorter than
            // seven characters. The prefix test covers names such as System.String[]. A
            // reference-type array converts to object[] by array covariance, and the result is the
            // same array object, not a copy.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
                return (object[])obj;
            // An array of message-library types has a full name made of the element's full name
            // followed by [], which still contains the namespace, so it takes this branch.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_5Library") >= 0)
            {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }

            // Any other array type, such as one of SequenceSetupLibrary types, is handed to the
            // message library's Separate.
            MessageSetup4_5Library.Instance messageFactory = new MessageSetup4_5Library.Instance();
            return messageFactory.Separate(obj);
        }

        /// <summary>
        /// Walks a dotted path whose first segment is the root object and assigns Value to the last
        /// property. It returns false as soon as a segment names no property or an intermediate
        /// value is null.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // As in GetTargetObject, list holds the chain of objects reached, with the root at
            // index 0.
            ArrayList list = new ArrayList();
            list.Add(obj);

            PropertyInfo pi = null;
            // A path holding only the root segment runs no iteration, so the method returns true
            // without assigning anything.
            for (int i = 1; i < str.Length; i++)
            {
                pi = list[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                    return false;
                // On the final segment the value is assigned rather than read, so the last
                // property need not hold anything beforehand. With str = {"Res", "Info", "Name"},
                // the first pass adds obj.Info to the list, and the second sets Info.Name to
                // Value.
                if (i + 1 == str.Length)
                {
                    // list[list.Count - 1] is the same object as list[i - 1], because every
                    // earlier iteration added exactly one entry. Value must be assignable to the
                    // property's type, or the reflection call throws.
                    pi.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects on the output side are read and changed in place. None
                    // is created along the way, so the destination's parent objects must already
                    // exist.
                    object targetObj = pi.GetValue(list[i - 1], null);
                    if (targetObj == null)
                    {
                        return false;
                    }
                    list.Add(targetObj);
                }
            }
            // A true result means the assignment was made, except for the root-only path, which
            // assigns nothing.
            return true;
        }

        /// <summary>
        /// Copies the values named in table from input into output, one row at a time, converting
        /// each value with AToB. Each row of the two-column table pairs a dotted path on one side
        /// with the matching path on the other, and bTo picks the direction. A row does nothing,
        /// without any error, when its destination root name differs from output's type name, the
        /// source path yields null, conversion fails, or the destination path meets a null
        /// intermediate object.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots are checked up front because GetTargetObject and the type-name comparison
            // below dereference them.
            if (input == null)
                throw new System.ArgumentNullException("input");

            if (output == null)
                throw new System.ArgumentNullException("output");

            // x is the column read from input, and y is the column written in output. With bTo
            // true, column 1 is the source and column 0 the destination; with bTo false the roles
            // swap. Example: for the row {"Res.Status", "Msg.Status"}, bTo true reads input.Status
            // along "Msg.Status" and writes output.Status along "Res.Status".
            int x = 0;
            int y = 0;
            if (bTo)
                x = 1;
            else
                y = 1;

            // table.Length counts every cell of the two-dimensional array, so dividing by 2 gives
            // the row count for a two-column table. A table of 3 rows has Length 6, and the loop
            // runs rows 0 to 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path is read for every row, including rows skipped below, and its
                // first segment is never compared with input's type name.
                Object subInput = GetTargetObject(table[i, x], input);
                Object subOutput = null;

                // Only rows whose destination path starts with output's simple type name (Name,
                // not FullName) are copied. One table can therefore hold rows for several root
                // types, and only the rows for output's type take effect.
                if (output.GetType().Name == table[i, y].Split('.')[0])
                {
                    // The destination's current value is fetched only to seed the ref argument.
                    // Whenever AToB returns true, it has set subOutput to the object built by
                    // InstanceObject or ToArrayObject, or to the source itself for System types.
                    subOutput = GetTargetObject(table[i, y], output);

                    // A false result, from a null source or a failed conversion, leaves the
                    // destination untouched.
                    if (AToB(subInput, ref subOutput))
                    {
                        // The destination path is walked again from output's root, and SetValue's
                        // result is ignored. A null intermediate object on that path therefore
                        // makes the row do nothing without any error.
                        SetValue(output, table[i, y].Split('.'), subOutput);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into its counterpart on the other side and stores it in objB, recursing
        /// through arrays and properties. It returns false when objA is null or no counterpart can
        /// be built, and callers then leave their destination alone. On every path that returns
        /// true, objB is overwritten, so its previous value is never merged into the result.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null source gives false with objB unchanged. This is how a null property or a
            // missing source path ends up copying nothing.
            if (objA != null)
            {
                // Arrays are converted element by element rather than as one object.
                // InstanceObject builds single objects, and ToArrayObject needs the converted
                // elements to choose the array type.
                if (objA.GetType().IsArray)
                {
                    ArrayList al = new ArrayList();
                    // SeparateObject yields the elements as object[]. For an array of strings,
                    // this is the same array viewed as object[].
                    object[] o = SeparateObject(objA);
                    foreach (object o1 in o)
                    {
                        Object t = null;
                        // Each element is converted recursively with a fresh null target. An
                        // element that is null or fails to convert becomes a null slot, so the
                        // result keeps the source array's length and index positions. Example:
                        // ["a", null] gives a list holding "a" and null, which becomes a String[2]
                        // with the same contents.
                        if (AToB(o1, ref t))
                            al.Add(t);
                        else
                            al.Add(null);
                    }
                    // The array type comes from the first non-null converted element. An empty
                    // source array, one with only null or unconvertible elements, or an element
                    // type with no case in ToArrayObject all give null here.
                    objB = ToArrayObject(al);
                    // In that case failure is reported, so an empty array in the source does not
                    // replace the destination's existing array or property value.
                    if (objB == null)
                        return false;
                    return true;
                }
                else
                {
                    // The counterpart is created from the converted type name before any property
                    // is read, and whatever the factory returns replaces objB.
                    objB = InstanceObject(objA.GetType().FullName);
                    // Without a counterpart there is nothing to fill; objB is now null, and the
                    // caller skips its assignment.
                    if (objB == null)
                        return false;
                    if (objA.GetType() == null || objB.GetType() == null)
                        return false;
                    // Only the simple type name has to match, because the namespace differs
                    // between the two sides by design of the mapping: ReqRebootNS.X and
                    // AppReqExtRebootNS.X both have Name X. When the names differ, the new,
                    // unfilled counterpart is still returned with true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For System types the source value itself is used instead of the
                        // placeholder. A string such as "abc" passes through as the same object,
                        // and a NetworkCredential is shared rather than copied.
                        if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // Every public property of the source is visited. Source properties
                        // without a same-named property on the counterpart are skipped, and
                        // counterpart properties the source lacks keep whatever the factory gave
                        // them.
                        foreach (PropertyInfo pi1 in objA.GetType().GetProperties())
                        {
                            PropertyInfo pi2 = objB.GetType().GetProperty(pi1.Name);
                            if (pi2 != null)
                            {
                                // The counterpart's current value only seeds the ref argument. On
                                // success the recursive call replaces it with a newly converted
                                // value; on failure the counterpart property is not written and
                                // keeps its own value.
                                Object o = pi2.GetValue(objB, null);
                                // Recursion converts nested objects and arrays to the other side's
                                // types before assignment. A nested object is therefore stored as
                                // its converted counterpart, and only System values are stored as
                                // the source objects themselves.
                                if (AToB(pi1.GetValue(objA, null), ref o))
                                {
                                    // The converted value is written even when the nested call's
                                    // simple-name check did not match, because the nested call
                                    // returns true in that case too.
                                    pi2.SetValue(objB, o, null);
                                }
                            }
                        }
                    }
                    // Also reached when the simple names differ and no property was copied. On
                    // this path only a null counterpart counts as failure.
                    return true;
                }
            }
            // Reached only when objA is null.
            return false;
        }
    }
}
