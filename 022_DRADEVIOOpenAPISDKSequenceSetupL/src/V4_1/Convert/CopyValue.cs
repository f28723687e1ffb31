/*
 * Copies values between two parallel families of object graphs, the MessageSetup4_1Library types
 * and the SequenceSetupLibrary types, by walking dotted property paths with reflection. CopyTo
 * goes through a two-column path table: it reads each source value with GetTargetObject, converts
 * it with AToB and writes the result with SetValue. AToB recurses through arrays and properties.
 * It turns each source type's full name into its counterpart with ConvertFullName, has
 * InstanceObject build that counterpart through a factory, copies same-named properties, and
 * rebuilds typed arrays with ToArrayObject. The namespace headers chosen by the constructor and
 * the public bOutFlg and bOutFlg2 switches shape every name conversion, so they must be set before
 * CopyTo runs.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessageSetup4_1Library;
using MSG4_1IF = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
	/// <summary>
	/// アプリケーション要求用クラス
	/// </summary>
	internal class CopyValue
	{

		#region Private Flags and Parameters

	        // 名前空間のヘッダー
        private string strMessageHeader;
        /// <summary>
        /// Prefix of SDK-side full type names, paired with strMessageHeader. ConvertFullName
        /// appends a namespace segment to one header and swaps the pair for the other header. Both
        /// headers must therefore come from the same family, both IF or both Define, or no rule can
        /// pair a name with its counterpart.
        /// </summary>
        private string strSdkIFHeader;

        #endregion
        #region Public Flags and Parameters

        /// <summary>
        /// CustomSetting/ControlListを特別変換する機能（AppReqExtSetCustomControl用）
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// CustomSetting/ControlListを特別変換する機能（AppResExtGetCustomControl用）
        /// </summary>
        public bool bOutFlg2;

        #endregion
        #region Constructor, Destructor

		/// <param name="bDefineItems"></param>
		public CopyValue(bool bDefineItems)
		{
			// Choosing Define switches both headers to the Define namespaces, so ConvertFullName
			// then pairs Define types instead of IF types. This overload does not touch bOutFlg or
			// bOutFlg2, which keep their default value of false.
			if (bDefineItems)
			{
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
			}
			else
			{
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
			}
		}

		/// <summary>
		/// Default mode uses the IF namespaces on both sides and turns both custom-setting switches
		/// off. A caller sets bOutFlg or bOutFlg2 afterwards on the same instance; the switches
		/// persist across later calls until changed.
		/// </summary>
		public CopyValue()
		{
            // With both switches off, ControlList and CustomSetting types under the custom-control
            // namespaces go through the general namespace rules in ConvertFullName like any other
            // type.
            bOutFlg = false;
            bOutFlg2 = false;
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
		}
        #endregion

		#region Private Methods

        /// <summary>
        /// フルネームをSDK用に変換する
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private String ConvertFullName(string s)
        {
            // These exact-match swaps pair the custom-control request's ControlList and
            // CustomSetting types with the shared Common.CustomSettingNS types. They must run
            // before the general rules. Otherwise AppReqExtSetCustomControlNS.CustomSetting would
            // become ReqSetCustomControlNS.CustomSetting, and Common.CustomSettingNS.CustomSetting
            // would only get the generic Common header swap. Equals is used, so a longer name that
            // merely contains these strings is left to the later rules.
            if (bOutFlg)
            {
                if (s.Equals(strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s.Equals(strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }
                // These are the same pairs in the SDK-to-message direction. When both switches are
                // on, this block is tried first. Common.CustomSettingNS.ControlList then maps back
                // to the AppReqExt request namespace and never to the AppResExt response one.
                if (s.Equals(strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                if (s.Equals(strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting");
                }
            }
            // This is the same pairing for the get-custom-control response. For message-to-SDK
            // names the two blocks cannot clash, because each matches a different message
            // namespace. For SDK names this block is reached only when bOutFlg is off or bOutFlg's
            // tests failed.
            if (bOutFlg2)
            {
                if (s.Equals(strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s.Equals(strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }
                if (s.Equals(strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.ControlList");
                }
                if (s.Equals(strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting");
                }
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // This rule maps message AppResExtSetAccountMapConfigurationNS to SDK
                // ResSetAccountMapConfigurationNS. Its reverse rule below matches on
                // ResSet as well.
                return (s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS"));
            }

            // The message and SDK headers differ, so a message-side pattern can never match an SDK
            // name and vice versa; only same-side segments could shadow each other. The
            // configuration segments end in MapConfigurationNS and the plain account-map segments
            // further down end in MapNS. Neither contains the other, so these rules and the
            // AccountMap rules can be reordered without changing any result.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"));
            }
            // Response rules follow the request rules of the same operation. For example,
            // ...MessageSetup4_1Library.IF.AppResExtGetAccountMapConfigurationNS.X becomes
            // ...SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.X, and the next rule
            // turns it back.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS"));
            }
            // Device-setting get and set, request and response. Each SDK segment is the message
            // segment with its AppReqExt or AppResExt start shortened to Req or Res, for example
            // AppResExtGetDeviceSettingNS to ResGetDeviceSettingNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS"));
            }
            // The Set device-setting segments differ from the Get ones only in the verb, and
            // neither string occurs inside the other. Each type name therefore matches exactly one
            // rule of this group.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS"));
            }
            // These are the plain account-map rules. Every pattern starts with a full header, so
            // an SDK segment such as ReqGetAccountMapNS is only ever tested against SDK names, and
            // its message partner only against message names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS"));
            }
            // Example in the SDK-to-message direction:
            // ...SequenceSetupLibrary.IF.ReqSetAccountMapNS.X fails every earlier test, including
            // the ReqSetAccountMapConfigurationNS one, and is rewritten here to
            // ...MessageSetup4_1Library.IF.AppReqExtSetAccountMapNS.X.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS"));
            }
            // Restriction-list get and set: each segment pair is listed message-first, then
            // SDK-first. Only one rule fires per call, so a name containing two different mapped
            // segments has only the first-listed one rewritten.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS"));
            }
            // Example for the reboot pair: ...SequenceSetupLibrary.IF.ResRebootNS.X becomes
            // ...MessageSetup4_1Library.IF.AppResExtRebootNS.X, and that result fed back in
            // becomes the SDK name again.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS"));
            }
            // Here the names change beyond the prefix. The set-application message segments map to
            // ReqApplicationRegistrationNS and ResApplicationRegistrationNS on the SDK side, so a
            // maintainer looking for an SDK SetApplication segment must search for
            // ApplicationRegistration instead.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"));
            }
            // AppReqExtSetApplicationNS ends in ApplicationNS and does not occur inside
            // AppReqExtSetApplicationDetailsNS. The earlier set-application rule therefore does
            // not capture application-details names, and they reach this rule.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"));
            }
            // Delete-application pairs keep the same verb on both sides, for example
            // AppResExtDeleteApplicationNS to ResDeleteApplicationNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"));
            }
            // This pair also covers ApplicationRegistration elements of the list response.
            // ...MessageSetup4_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration
            // becomes ...SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration,
            // and both names are element types that ToArrayObject can rebuild.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"));
            }
            // These general custom-control rules handle every name under these namespaces that the
            // exact-match blocks at the top did not catch. With bOutFlg2 off, for example,
            // AppResExtGetCustomControlNS.ControlList becomes ResGetCustomControlNS.ControlList
            // here instead of Common.CustomSettingNS.ControlList.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"));
            }
            // For device information the SDK segment is DeviceInfoNS, dropping the Res and Get
            // words. The SDK-to-message rule therefore matches any SDK name containing the header
            // plus DeviceInfoNS and rebuilds the longer message segment.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return (s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"));
            }
			// Browser-certificate rules cover list, single-certificate and application-certificate
			// operations. The segments differ early in the name, as in ReqSetBrowserCertificateNS
			// against ReqSetBrowserApplicationCertificateNS, so none of them occurs inside another
			// and their order does not change any result.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
			{
				return (s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"));
			}
            // The custom-application-setting set pair; its get counterpart appears earlier, next
            // to the application-list rules.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"));
            }
            // A request-side custom-control name reaches this rule when bOutFlg is off, or when
            // the name is not one of the exact ControlList or CustomSetting names handled at the
            // top. With the switch off, AppReqExtSetCustomControlNS.CustomSetting lands here and
            // becomes ReqSetCustomControlNS.CustomSetting.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"));
            }
            // The icon set pairs are listed response-first, unlike most groups. The order does not
            // matter, because request and response segments never contain one another.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"));
            }
            // Types under these language-data namespaces, such as Control, Selection, LinkButton,
            // Screen and the screen-list types, are the ones ToArrayObject rebuilds in its
            // language-data cases. Arrays of them therefore depend on these rules to reach the
            // right element type.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return (s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return (s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"));
            }
			// In these namespaces the segment is identical on both sides and only the header is
			// swapped. For example, ...MessageSetup4_1Library.IF.StatusInfoNS.StatusErrorInfo
			// becomes ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo.
			if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
			{
				return (s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
			{
				return (s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"));
			}
			// The header plus Common is a prefix of the header plus CommonLibrarySettingNS, so the
			// generic Common rule below would also match these names. The segment keeps its name
			// across the swap, so either rule yields the same header swap.
			if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
			{
				return (s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
			{
				return (s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"));
			}
			// StatusErrorInfo arrays under this namespace are among the element types
			// ToArrayObject rebuilds, so status error lists can be copied in either direction.
			if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
			{
				return (s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"));
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
			{
				return (s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"));
			}
            // This is the catch-all for shared types under Common. For example,
            // ...MessageSetup4_1Library.IF.Common.ControlNS.Selection becomes
            // ...SequenceSetupLibrary.IF.Common.ControlNS.Selection. It comes last so that the
            // specific rules, including the exact Common.CustomSettingNS swaps at the top, are
            // tried first.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return (s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common")); ;
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return (s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common")); ;
            }

            // When no rule matches, as with System.String or any name outside both headers, the
            // name is returned unchanged, and InstanceObject passes it to a factory as it is.
            return (s);
        }

        /// <summary>
        /// Arraylist―>配列オブジェクト
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private Object ToArrayObject(System.Collections.ArrayList ar)
        {
			// Turns the untyped ArrayList that AToB fills back into a strongly typed array, so
			// reflection can assign it to an array-typed property. ArrayList carries no element
			// type, so the type is read from the list's contents. A null list returns null
			// straight away.
			if (ar == null) return null;

            // An empty list skips the switch and reaches the final return null. AToB therefore
            // reports an empty source array as not converted, and CopyTo leaves that target
            // property as it was.
            if (0 < ar.Count)
            {
				// 先頭に入っている型を元にアイテムを詰める型を選択する。なるべく上に入っているものを使用する。
				object firstItem = null;
				// AToB stores null for elements that failed conversion, so the head of the list
				// may be null. The loop picks the first real element; for [null, Selection, null]
				// it stops at index 1.
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						firstItem = ar[i];
						break;
					}
				}
				// When every entry is null, no element type can be learned, so null is returned
				// and AToB treats the whole array as not converted.
				if (firstItem == null)
				{
					return null;
				}

				// The switch dispatches on the exact full name of that element. Each case
				// allocates an array of the full Count, keeps null entries at their indexes and
				// casts every entry to the chosen type. All non-null entries must therefore share
				// the head element's type, or the cast throws InvalidCastException. For example,
				// [null, SDK Selection, null] yields an SDK Selection[3] with nulls at 0 and 2.
				switch (firstItem.GetType().FullName)
				{
					// String elements come from System.String[] sources, whose strings AToB passes
					// through as the same references.
					case "System.String":
					{
						String[] tArray = new String[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (String)ar[i];
						}
						return (tArray);
					}
					// Element types are listed for both families because the list holds whatever
					// InstanceObject asked for, which is the counterpart of each source element.
					// Converting message elements asks for SDK types, and converting SDK elements
					// asks for message types.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.ControlNS.Selection":
					{
						MSG4_1IF.Common.ControlNS.Selection[] tArray = new MSG4_1IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.ControlNS.Selection)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
					{
						SDKIF.Common.ControlNS.Selection[] tArray = new SDKIF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.ControlNS.Selection)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
					{
						SDKIF.Common.ControlNS.Control[] tArray = new SDKIF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.ControlNS.Control)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.ControlNS.Control":
					{
						MSG4_1IF.Common.ControlNS.Control[] tArray = new MSG4_1IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.ControlNS.Control)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.LinkButtonNS.LinkButton":
					{
						MSG4_1IF.Common.LinkButtonNS.LinkButton[] tArray = new MSG4_1IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
					{
						SDKIF.Common.LinkButtonNS.LinkButton[] tArray = new SDKIF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
					{
						SDKIF.Common.CustomSettingNS.CustomSetting[] tArray = new SDKIF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.CustomSettingNS.CustomSetting":
					{
						MSG4_1IF.Common.CustomSettingNS.CustomSetting[] tArray = new MSG4_1IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
					{
						SDKIF.ResGetApplicationListNS.ApplicationRegistration[] tArray = new SDKIF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
					{
						MSG4_1IF.AppResExtGetApplicationListNS.ApplicationRegistration[] tArray = new MSG4_1IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return (tArray);
					}
					// bOutFlg maps Common.CustomSettingNS.CustomSetting to this request-specific
					// type when copying towards the message side, so elements of this type can
					// reach this case.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
					{
						MSG4_1IF.AppReqExtSetCustomControlNS.CustomSetting[] tArray = new MSG4_1IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
						}
						return (tArray);
					}
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.ScreenNS.Screen":
                    {
                        MSG4_1IF.Common.ScreenNS.Screen[] tArray = new MSG4_1IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (MSG4_1IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return (tArray);
                    }
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
					{
						SDKIF.Common.ScreenNS.Screen[] tArray = new SDKIF.Common.ScreenNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.ScreenNS.Screen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.StatusInfoNS.StatusErrorInfo":
					{
						MSG4_1IF.StatusInfoNS.StatusErrorInfo[] tArray = new MSG4_1IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
					{
						SDKIF.StatusInfoNS.StatusErrorInfo[] tArray = new SDKIF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return (tArray);
					}
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        SDKIF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tArray = new SDKIF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (SDKIF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return (tArray);
                    }
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						MSG4_1IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tArray = new MSG4_1IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						SDKIF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tArray = new SDKIF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						MSG4_1IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tArray = new MSG4_1IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						SDKIF.Common.PrintFunctionInformationNS.InterpreterInfo[] tArray = new SDKIF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						MSG4_1IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tArray = new MSG4_1IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						SDKIF.Common.PrintFunctionInformationNS.RawPortInfo[] tArray = new SDKIF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						MSG4_1IF.Common.PrintFunctionInformationNS.RawPortInfo[] tArray = new MSG4_1IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					{
						SDKIF.Common.PrintFunctionInformationNS.Queue[] tArray = new SDKIF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.PrintFunctionInformationNS.Queue":
					{
						MSG4_1IF.Common.PrintFunctionInformationNS.Queue[] tArray = new MSG4_1IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						SDKIF.Common.PrintFunctionInformationNS.PrinterUri[] tArray = new SDKIF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						MSG4_1IF.Common.PrintFunctionInformationNS.PrinterUri[] tArray = new MSG4_1IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					{
						SDKIF.Common.PrintFunctionInformationNS.Operation[] tArray = new SDKIF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.PrintFunctionInformationNS.Operation":
					{
						MSG4_1IF.Common.PrintFunctionInformationNS.Operation[] tArray = new MSG4_1IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return (tArray);
					}
					// The language-data Control, Selection, LinkButton and Screen types sit in
					// request- and response-specific namespaces on each side. Each one needs its
					// own case, even though the short names repeat those under Common.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetLanguageDataNS.Control":
					{
						MSG4_1IF.AppReqExtSetLanguageDataNS.Control[] tArray = new MSG4_1IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppReqExtSetLanguageDataNS.Control)ar[i];
						}
						return (tArray);
					}
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetLanguageDataNS.Selection":
                    {
                        MSG4_1IF.AppReqExtSetLanguageDataNS.Selection[] tArray = new MSG4_1IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (MSG4_1IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return (tArray);
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
					{
						MSG4_1IF.AppReqExtSetLanguageDataNS.LinkButton[] tArray = new MSG4_1IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
					{
						SDKIF.ReqSetLanguageDataNS.Control[] tArray = new SDKIF.ReqSetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ReqSetLanguageDataNS.Control)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
					{
						SDKIF.ReqSetLanguageDataNS.Selection[] tArray = new SDKIF.ReqSetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ReqSetLanguageDataNS.Selection)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
					{
						SDKIF.ReqSetLanguageDataNS.LinkButton[] tArray = new SDKIF.ReqSetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ReqSetLanguageDataNS.LinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetLanguageDataNS.Control":
					{
						MSG4_1IF.AppResExtGetLanguageDataNS.Control[] tArray = new MSG4_1IF.AppResExtGetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppResExtGetLanguageDataNS.Control)ar[i];
						}
						return (tArray);
					}
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetLanguageDataNS.Selection":
                    {
                        MSG4_1IF.AppResExtGetLanguageDataNS.Selection[] tArray = new MSG4_1IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (MSG4_1IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return (tArray);
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetLanguageDataNS.LinkButton":
					{
						MSG4_1IF.AppResExtGetLanguageDataNS.LinkButton[] tArray = new MSG4_1IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
					{
						SDKIF.ResGetLanguageDataNS.Control[] tArray = new SDKIF.ResGetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ResGetLanguageDataNS.Control)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
					{
						SDKIF.ResGetLanguageDataNS.Selection[] tArray = new SDKIF.ResGetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ResGetLanguageDataNS.Selection)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
					{
						SDKIF.ResGetLanguageDataNS.LinkButton[] tArray = new SDKIF.ResGetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ResGetLanguageDataNS.LinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
					{
						SDKIF.Common.DetailSettingNS.ControlState[] tArray = new SDKIF.Common.DetailSettingNS.ControlState[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.DetailSettingNS.ControlState":
					{
						MSG4_1IF.Common.DetailSettingNS.ControlState[] tArray = new MSG4_1IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						SDKIF.Common.DocumentAccountListNS.DocumentAccount[] tArray = new SDKIF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						MSG4_1IF.Common.DocumentAccountListNS.DocumentAccount[] tArray = new MSG4_1IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return (tArray);
					}
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    {
                        SDKIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] tArray = new SDKIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (SDKIF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return (tArray);
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    {
                        MSG4_1IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] tArray = new MSG4_1IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (MSG4_1IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return (tArray);
                    }
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						SDKIF.Common.AccountMapNS.ScanDocumentAccount[] tArray = new SDKIF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						MSG4_1IF.Common.AccountMapNS.ScanDocumentAccount[] tArray = new MSG4_1IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
					{
                        SDKIF.Common.ShortCutListNS.ShortCut[] tArray = new SDKIF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
                            tArray[i] = (SDKIF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.ShortCutListNS.ShortCut":
					{
                        MSG4_1IF.Common.ShortCutListNS.ShortCut[] tArray = new MSG4_1IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
                            tArray[i] = (MSG4_1IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
					{
						SDKIF.Common.DetailSettingNS.ScreenParts[] tArray = new SDKIF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.DetailSettingNS.ScreenParts":
					{
						MSG4_1IF.Common.DetailSettingNS.ScreenParts[] tArray = new MSG4_1IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
					{
						SDKIF.ResGetLanguageDataNS.Screen[] tArray = new SDKIF.ResGetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ResGetLanguageDataNS.Screen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetLanguageDataNS.Screen":
					{
						MSG4_1IF.AppResExtGetLanguageDataNS.Screen[] tArray = new MSG4_1IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppResExtGetLanguageDataNS.Screen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
					{
						SDKIF.ReqSetLanguageDataNS.Screen[] tArray = new SDKIF.ReqSetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ReqSetLanguageDataNS.Screen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetLanguageDataNS.Screen":
					{
						MSG4_1IF.AppReqExtSetLanguageDataNS.Screen[] tArray = new MSG4_1IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
					{
						SDKIF.ReqSetLanguageDataNS.ScreenListScreen[] tArray = new SDKIF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
					{
						MSG4_1IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] tArray = new MSG4_1IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
					{
						SDKIF.ReqSetLanguageDataNS.ScreenListLinkButton[] tArray = new SDKIF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
					{
						MSG4_1IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] tArray = new MSG4_1IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return (tArray);
					}
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                    {
                        SDKIF.Common.DetailSettingNS.ScreenPartsControl[] tArray = new SDKIF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            tArray[i] = (SDKIF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return (tArray);
                    }
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.DetailSettingNS.ScreenPartsControl":
					{
						MSG4_1IF.Common.DetailSettingNS.ScreenPartsControl[] tArray = new MSG4_1IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
					{
						SDKIF.Common.DocumentSizeListNS.DocumentSize[] tArray = new SDKIF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.DocumentSizeListNS.DocumentSize":
					{
						MSG4_1IF.Common.DocumentSizeListNS.DocumentSize[] tArray = new MSG4_1IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
					{
						SDKIF.Common.SpecialAddressListNS.SpecialAddress[] tArray = new SDKIF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.SpecialAddressListNS.SpecialAddress":
					{
						MSG4_1IF.Common.SpecialAddressListNS.SpecialAddress[] tArray = new MSG4_1IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
					{
						SDKIF.Common.MediaInfoNS.MediaInfo[] tArray = new SDKIF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.MediaInfoNS.MediaInfo":
					{
						MSG4_1IF.Common.MediaInfoNS.MediaInfo[] tArray = new MSG4_1IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
					{
						SDKIF.Common.InputDeviceInformationNS.InputDevice[] tArray = new SDKIF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.InputDeviceInformationNS.InputDevice":
					{
						MSG4_1IF.Common.InputDeviceInformationNS.InputDevice[] tArray = new MSG4_1IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
					{
						SDKIF.Common.AccountMapNS.FaxMap[] tArray = new SDKIF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.AccountMapNS.FaxMap":
					{
						MSG4_1IF.Common.AccountMapNS.FaxMap[] tArray = new MSG4_1IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						SDKIF.Common.AccountMapNS.FaxDocumentAccount[] tArray = new SDKIF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						MSG4_1IF.Common.AccountMapNS.FaxDocumentAccount[] tArray = new MSG4_1IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
					{
						SDKIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tArray = new SDKIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
					{
						MSG4_1IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tArray = new MSG4_1IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
					{
						SDKIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] tArray = new SDKIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (SDKIF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return (tArray);
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
					{
						MSG4_1IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] tArray = new MSG4_1IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							tArray[i] = (MSG4_1IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return (tArray);
					}
				}
			}

            // Element types not listed in the switch fall out here. Returning null makes AToB
            // report failure, so CopyTo never writes arrays of other element types.
            return null;
        }

        /// <summary>
        /// 指定したオブジェクトから、指定したフルネームのオブジェクトを取得する
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, Object obj)
        {
            // Resolves a dotted path against obj by public property names. Segment 0 is skipped
            // because CopyTo uses it as the owning type's name. al keeps each object reached, so
            // step i reads from step i - 1. For example, path Root.A.B returns obj.A.B, and a
            // one-segment path returns obj itself.
            System.Collections.ArrayList al = new System.Collections.ArrayList();

            string[] data = target.Split('.');
            al.Add(obj);
            for (int i = 1; i < data.Length; i++)
            {
                // The lookup uses the runtime type of the object actually reached, so a property
                // that exists only on a derived type is still found.
                System.Reflection.PropertyInfo pi = al[i - 1].GetType().GetProperty(data[i]);
                // A name with no matching public property ends the walk with null, the same result
                // as a null value. Callers therefore cannot tell a wrong path from an empty one.
                if (pi == null)
                {
                    return null;
                }
                else
                {
                    Object propertyValue = pi.GetValue(al[i - 1], null);
                    // A null link stops the walk. In CopyTo this makes the source value null, AToB
                    // returns false for it, and the row writes nothing.
                    if (propertyValue == null)
                    {
                        return null;
                    }
                    al.Add(propertyValue);
                }
            }
            
            return al[al.Count - 1];
        }
     
        /// <summary>
        /// 指定された型名のオブジェクトを作成する
        /// </summary>
        /// <param name="typeName"></param>
        private object InstanceObject(string typeName)
        {
            //文字列型はここで強制終了
            if (typeName == "System.String")
            {
                // A string needs no factory. An empty placeholder is enough, because AToB sees
                // matching type names and then keeps the source string itself.
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential is also built directly. AToB later replaces it with the source
                // object, because its full name starts with System.
                return new System.Net.NetworkCredential();
            }

            // Messageの場合
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library"))
            {
				Instance factory = new Instance();
				// For a message type, the name is first converted to its SDK counterpart and
				// passed to the unqualified Instance factory, so the request names the destination
				// type. For example, ...MessageSetup4_1Library.IF.Common.ControlNS.Selection is
				// requested as ...SequenceSetupLibrary.IF.Common.ControlNS.Selection.
				return factory.Create(ConvertFullName(typeName));
            }

            // SDKの場合
			DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance();
			// Everything else, SDK types and System types other than the two above, goes through
			// the MessageSetup4_1Library factory with the converted name. A name no rule changes,
			// such as System.Int32, is passed unchanged, and a null result makes AToB return
			// false.
			return messageFactory.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// オブジェクトを引数分割
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private Object[] SeparateObject(Object obj)
        {
            // Splits an array into its elements as Object[] for AToB's per-element recursion. A
            // null input returns null.
            if (obj == null)
            {
                return null;
            }

            // 引き数がSystemの場合(＝引数を各要素に分配できないオブジェクト)
            if (7 < obj.GetType().FullName.Length
                && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // A System array such as System.String[] is cast directly, because array
                // covariance lets an array of a reference type be viewed as Object[]. The length
                // test keeps Substring(0, 7) from running on names of seven characters or fewer.
                return (Object[])obj;    
            }

			// MessageLibrary
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_1Library"))
			{
				// Message-type arrays are split by the unqualified Instance factory and SDK-type
				// arrays by the MessageSetup4_1Library factory, the same choice InstanceObject
				// makes for single objects.
				Instance factory = new Instance();
				return factory.Separate(obj);
			}

			// SDK
			DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Instance();
			return messageFactory.Separate(obj);
        }
        
        /// <summary>
        /// 文字配列をネストとして、値を格納する
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(Object obj, String[] str, Object Value)
        {
            // Walks the same path shape as GetTargetObject and skips segment 0, but on the last
            // segment it assigns Value instead of reading. For example, str {Root, A, B} reads
            // obj.A and then sets obj.A.B to Value.
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            al.Add(obj);
            System.Reflection.PropertyInfo pi = null;
            // 先頭に名前空間が入ることを想定して、strの0番目を無視する
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property at any depth returns false before anything is written.
                pi = al[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                else if (i + 1 == str.Length)
                {
                    // al[al.Count - 1] is the object reached at step i - 1, which owns the final
                    // property. Reflection's SetValue throws if Value cannot be assigned to that
                    // property's type.
                    pi.SetValue(al[al.Count - 1], Value, null);
                    break;
                }
                else
                {
                    // An intermediate null is reported as false.
                    Object propertyValue = pi.GetValue(al[i - 1], null);
                    if (propertyValue == null)
                    {
                        // A null intermediate object stops the write, so CopyTo never creates
                        // missing parent objects on the output side.
                        return false;
                    }
                    al.Add(propertyValue);
                }
            }
            // Also returns true for a one-segment path, where the loop never runs and nothing is
            // assigned.
            return true;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// 値の変換を実施する
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Both objects must be non-null before any row is read. A null table is not checked
            // here and fails at table.Length below.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }
				
			// Column indexes: by default column 0 is read from input and column 1 is written to
			// output. bTo swaps them, so one table converts in both directions.
			int intI = 0;
			int intO = 1;
            if (bTo)
            {
                intI = 1;
                intO = 0;
            }

            // table.Length counts every cell, so for a two-column table Length / 2 is the row
            // count. For example, 3 rows give Length 6 and three iterations.
            for (int i = 0; i < table.Length / 2; i++)
			{
                // The source value is read before the type test below. A null result, from a wrong
                // path or a null value, makes AToB return false, so this row writes nothing.
                Object oaValue = GetTargetObject(table[i, intI], input);
                Object obValue = null;

                // The short Name, not the FullName, is compared with the first path segment. A row
                // whose output path is Dst.C is used only when output.GetType().Name is Dst, which
                // lets one table carry rows for several output types.
                string strOutputType = output.GetType().Name;
                string strTargetType = table[i, intO].Split('.')[0];
                if (strOutputType == strTargetType)
                {
                    // AToB fills obValue with a newly produced value before it is written: a fresh
                    // instance, a rebuilt typed array, or the source itself for System types.
                    obValue = GetTargetObject(table[i, intO], output);
                    if (AToB(oaValue, ref obValue))
                    {
                        // The write follows the same output path. Objects along the way are kept,
                        // and only the final property is replaced.
                        SetValue(output, table[i, intO].Split('.'), obValue);
                    }
                }
			}
		}

		/// <summary>
		/// オブジェクトの変換
		/// </summary>
		/// <param name="objA"></param>
		/// <param name="objB"></param>
		public bool AToB(Object objA, ref Object objB)
		{
			//１．Ａのオブジェクトを獲得（ＯＡ）
            if (objA != null)
            {
                // ＯＡがArrayの場合
                if (objA.GetType().IsArray)
                {
                    // AToB returns true when objB holds a converted counterpart of objA. For an
                    // array source, each element is converted by a recursive call and collected
                    // here, and a failed element is kept as null so indexes line up with the
                    // source. For example, a message Selection[2] yields two SDK Selection objects
                    // in this list.
                    System.Collections.ArrayList ALObjB = new System.Collections.ArrayList();
                    // 各要素をObjectに変換する。
                    Object[] oaSub = SeparateObject(objA);
                    // Elements that are arrays themselves take this branch again, so nested arrays
                    // are rebuilt one level at a time.
                    foreach (Object SubA in oaSub)
                    {
                        Object SubB = null;
                        // 再帰的に変換を繰り返す。
                        if (AToB(SubA, ref SubB))
                        {
                            ALObjB.Add(SubB);    
                        }
						else
						{
							// A null source element also lands here, because AToB returns false
							// for null.
							ALObjB.Add(null);
						}
                    }
                    // 再度配列に戻す
                    objB = ToArrayObject(ALObjB);
                    // ToArrayObject chooses the typed array from the first non-null converted
                    // element. An empty source, elements that all failed, or an unlisted element
                    // type give null, and the whole array counts as not converted.
                    if (objB == null)
                    {
                        return false;
                    }
                }
				// ClassもしくはSystem
				else
				{
					//３．ＯＡの型をもとにオブジェクトを作成（ＯＢ）
					objB = InstanceObject(objA.GetType().FullName);
					// For a non-array source, a new counterpart is created from the converted full
					// name of objA's type. For example, an SDK Common.ScreenNS.Screen source asks
					// the message factory for ...MessageSetup4_1Library.IF.Common.ScreenNS.Screen.
					// A null from the factory ends the conversion with false.
					if (objB == null)
					{
						return false;
					}

					//４．ＯＡがＯＢクラスの型に適応すれば切り出し
					if (objA.GetType() != null && objB.GetType() != null)
					{
						//プロパティ参照
						if (objA.GetType().Name == objB.GetType().Name)
						{
                            // System関係は、そのままにするので、対象外
                            if (7 < objA.GetType().FullName.Length
                                && objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // This runs when both short names match, as for the two
                                // Common.ControlNS.Selection types, and for System types whose
                                // placeholder has the same type. System values are not copied
                                // property by property: objB becomes objA itself, so strings and
                                // NetworkCredential objects end up shared between input and
                                // output.
                                objB = objA;
                                return true;
                            }

							// Properties are matched by name only, and a source property with no
							// same-named property on objB is skipped. Each value is converted by a
							// recursive call seeded with objB's current value and is assigned only
							// when that call succeeds. A null source property therefore leaves
							// whatever the factory put there.
							foreach (System.Reflection.PropertyInfo pi in objA.GetType().GetProperties())
							{
								System.Reflection.PropertyInfo piTmp = objB.GetType().GetProperty(pi.Name);
								if (piTmp != null)
								{
									Object objTmp = piTmp.GetValue(objB, null);
                                    //再帰呼び出し
									if (AToB(pi.GetValue(objA, null), ref objTmp))
									{
										// Nested classes and arrays go through the same recursion,
										// so deeper levels are rebuilt in the destination family
										// as far as each level converts.
										piTmp.SetValue(objB, objTmp, null);
									}                                   
								}
							}
						}
					}
				}
			}
			else
			{
				// A null source converts to nothing. objB is left as it was passed in, and false
				// tells CopyTo, or the caller one level up, to skip the write.
				return false;
			}
            // Also returns true when the short type names differ. objB is then the fresh factory
            // instance and carries none of objA's values.
            return true;
		}
        #endregion
	}
}
