/*
 * Copies data between two parallel object models by reflection: classes under the
 * MessageSetup4_7Library namespaces and their counterparts under the SequenceSetupLibrary
 * namespaces. CopyTo walks a two-column table of dotted property paths. For each row,
 * GetTargetObject reads a value from the input at one column's path, AToB rebuilds that value in
 * the other model, and SetValue stores it at the other column's path. AToB recurses through arrays
 * and properties. It creates each counterpart object through InstanceObject, whose type name comes
 * from ConvertFullName, and it splits arrays with SeparateObject and reassembles them with
 * ToArrayObject. The two namespace prefixes chosen by the constructor and the public flags bOutFlg
 * and bOutFlg2 steer every name conversion, so they must be set before CopyTo runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
	/// <summary>
	/// An instance keeps only the two namespace prefixes and the two flags between calls. Every
	/// conversion reads them, so one instance applies the same mapping to each CopyTo call until a
	/// caller changes a flag.
	/// </summary>
	internal class CopyValue {

		/// <summary>
		/// Namespace prefix of the message-library model, ending in a dot. ConvertFullName appends
		/// namespace names to it; in IF mode, prefix + "AppReqExtRebootNS" gives
		/// "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtRebootNS".
		/// </summary>
		string strMessageHeader;
		/// <summary>
		/// Namespace prefix of the SequenceSetupLibrary model on the other side of each mapping.
		/// Both constructors set it with the same IF or Define choice as strMessageHeader, so a
		/// name converted one way converts back to the original.
		/// </summary>
		string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting classes of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS by exact full name, ahead
        /// of every namespace rule. It is tested before bOutFlg2, so with both set the request-side
        /// classes are the ones the Common names turn into.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Gives the same exact-name mapping as bOutFlg, for the AppResExtGetCustomControlNS
        /// classes. Callers set it on the instance before CopyTo, because ConvertFullName reads it
        /// for every type that InstanceObject creates.
        /// </summary>
        public bool bOutFlg2;

		/// <summary>
		/// True selects the Define namespaces on both sides and false selects the IF namespaces.
		/// The two flags keep their default value of false.
		/// </summary>
		public CopyValue(bool bDefineItems){
			
            if (bDefineItems)
            {
				// Both prefixes switch together. With these prefixes, a Define-side message name
				// under Common converts to the same path under
				// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common".
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
                
			}
            else
            {
                // This is the same pair the parameterless constructor uses, so new
                // CopyValue(false) and new CopyValue() map names identically.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
			
		    }

		}
		/// <summary>
		/// Uses the IF prefixes and clears both flags explicitly; false is also their default
		/// value.
		/// </summary>
		public CopyValue() {
            bOutFlg = false;
            bOutFlg2 = false;
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
		}

        /// <summary>
        /// 180A本体RESTのリプライで、オープンAPIではプロパティ名が異なり、かつ他のクラスに含まれるが、
        /// オープンAPIでは1つのクラスのプロパティとなっている対応を確保するメソッド
        /// OpenAPIの利用側から、クラス名の対応なく利用できるようにする
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s) {

            // The flag blocks compare whole names with ==, so only the class itself matches, and a
            // nested or array name falls through to the substring rules below. With bOutFlg set,
            // prefix + "AppReqExtSetCustomControlNS.ControlList" becomes the SequenceSetupLibrary
            // "Common.CustomSettingNS.ControlList". Without the flag, it takes the
            // ReqSetCustomControlNS rename further down.
            if (bOutFlg) { 
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // The reverse pairs turn the SequenceSetupLibrary Common classes back into the
                // request classes, so copies in both directions meet the same counterpart while
                // the flag is set. Without any flag,
                // "…SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList" is caught later by
                // the Common rule and keeps its Common path.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // bOutFlg2 gives the response-side equivalent: prefix +
            // "AppResExtGetCustomControlNS.CustomSetting" maps to
            // Common.CustomSettingNS.CustomSetting. Without the flag, it takes the
            // ResGetCustomControlNS rename at the rule for AppResExtGetCustomControlNS.
            if (bOutFlg2) { 
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList") {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // These reverse checks come after the bOutFlg block. A SequenceSetupLibrary
                // Common.CustomSettingNS name therefore reaches them only when bOutFlg is false.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }


			// Each remaining rule tests whether the name contains one header-plus-namespace text.
			// On a match, it returns the whole name with every occurrence of that text swapped for
			// its counterpart, and only the first matching rule applies. Example with IF prefixes:
			// "…MessageSetup4_7Library.IF.AppReqExtSetAccountMapConfigurationNS.Item" becomes
			// "…SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.Item".
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
			}
			// Rules come in pairs, message to SequenceSetupLibrary and then back, so the same
			// method serves both directions of CopyTo. The SequenceSetupLibrary name drops the
			// "App" and "Ext" parts, and this rule puts them back: ReqSetAccountMapConfigurationNS
			// returns to AppReqExtSetAccountMapConfigurationNS.
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS")){
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");  //Res
			}
			// Response namespaces follow the same pattern with Res in place of Req:
			// AppResExtSetAccountMapConfigurationNS pairs with ResSetAccountMapConfigurationNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS")){
				return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS")){
				return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");  //Res
			}
			// The full header is part of every pattern. A bare name such as
			// "ReqGetAccountMapConfigurationNS.Item" without the prefix therefore never matches
			// and is returned unchanged at the end.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS")){
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");  //Res
			}
			// "…IF.AppResExtGetAccountMapConfigurationNS.Result" converts to
			// "…IF.ResGetAccountMapConfigurationNS.Result". Passing that result through the paired
			// rule below restores the original name.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS")){
				return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS")){
				return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");  //Res
			}
			// The pattern is searched anywhere in the name and Replace keeps the rest. A nested
			// type or an array name such as "…AppReqExtGetDeviceSettingNS.Item[]" therefore
			// converts the same way and keeps its "[]" suffix.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS")){
				return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");  //Res
			}
			// The device-setting response maps AppResExtGetDeviceSettingNS to
			// ResGetDeviceSettingNS, and its reverse rule follows directly, as for every pair in
			// this chain.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS")){
				return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS")){
				return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");  //Res
			}
			// Set requests and responses for device settings mirror the Get pair above, with "Set"
			// kept in both names.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS")){
				return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS")){
				return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS")){
				return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");  //Res
			}
			// The AccountMapNS rules come after the AccountMapConfigurationNS rules, but the two
			// never overlap textually. In the configuration names "Configuration" follows
			// "AccountMap" before "NS", so "…AccountMapNS" is not contained in them.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS")){
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS")){
				return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS")){
				return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");  //Res
			}
			// The Set account-map pair maps AppReqExtSetAccountMapNS and AppResExtSetAccountMapNS
			// to ReqSetAccountMapNS and ResSetAccountMapNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS")){
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS")){
				return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS")){
				return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");  //Res
			}
			// The restriction-list Get pair follows the standard rename:
			// AppReqExtGetRestrictionListNS ↔ ReqGetRestrictionListNS, and the Res variant
			// likewise.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS")){
				return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS")){
				return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS")){
				return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");  //Res
			}
			// The restriction-list Set pair uses the same scheme with Set in place of Get.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS")){
				return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS")){
				return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS")){
				return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");  //Res
			}
			// Reboot example: "…MessageSetup4_7Library.IF.AppReqExtRebootNS.X" becomes
			// "…SequenceSetupLibrary.IF.ReqRebootNS.X", and the response follows with
			// AppResExtRebootNS ↔ ResRebootNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS")){
				return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS")){
				return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS")){
				return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS")){
				return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");  //Res
			}
			// Here the base name changes: the message namespace AppReqExtSetApplicationNS maps to
			// the SequenceSetupLibrary namespace ReqApplicationRegistrationNS and back, and the
			// response pair maps to ResApplicationRegistrationNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")){
				return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS")){
				return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")){
				return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");  //Res
			}
			// prefix + "AppReqExtSetApplicationNS" is not contained in the details name, because
			// "Details" follows "Application" before "NS". The registration rules above therefore
			// do not capture application-details names.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")){
				return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");  //Res
			}
			// Application deletion uses the standard rename: AppReqExtDeleteApplicationNS ↔
			// ReqDeleteApplicationNS, and the response likewise.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS")){
				return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS")){
				return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS")){
				return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS")){
				return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");  //Res
			}
			// Application details Get pair: AppReqExtGetApplicationDetailsNS ↔
			// ReqGetApplicationDetailsNS, then the response pair.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS")){
				return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS")){
				return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS")){
				return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");  //Res
			}
			// The application list converts as AppResExtGetApplicationListNS ↔
			// ResGetApplicationListNS. Its ApplicationRegistration elements have cases under both
			// names in ToArrayObject, so list arrays can be rebuilt in either direction.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS")){
				return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS")){
				return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");  //Res
			}
			// Custom application setting Get pair: AppReqExtGetCustomApplicationSettingNS ↔
			// ReqGetCustomApplicationSettingNS, then the response pair.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS")){
				return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS")){
				return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS")){
				return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");  //Res
			}
			// When bOutFlg2 is set, the two CustomControl classes named at the top are caught
			// earlier. Only other names under AppResExtGetCustomControlNS then reach this rule and
			// become ResGetCustomControlNS names.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS")){
				return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS")){
				return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS")){
				return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");  //Res
			}
			// This rename runs in one pair only: the message response namespace
			// AppResExtGetDeviceInfoNS becomes the SequenceSetupLibrary DeviceInfoNS. Any
			// SequenceSetupLibrary name containing prefix + "DeviceInfoNS" converts back to that
			// response namespace.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")){
				return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")){
				return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");  //Res
			}
			// Icon retrieval pair: AppReqExtGetIconNS ↔ ReqGetIconNS and AppResExtGetIconNS ↔
			// ResGetIconNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS")){
				return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS")){
				return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS")){
				return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");  //Res
			}
			// Browser certificate list pair, standard rename in both directions for the request
			// and the response.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS")){
				return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS")){
				return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS")){
				return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");  //Res
			}
			// Browser certificate Set pair; the Set, Delete and application-certificate names
			// below differ early in the text, so none of them contains another.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS")){
				return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS")){
				return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS")){
				return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");  //Res
			}
			// Browser certificate deletion: AppReqExtDeleteBrowserCertificateNS ↔
			// ReqDeleteBrowserCertificateNS, then the response pair.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS")){
				return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS")){
				return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS")){
				return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS")){
				return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");  //Res
			}
			// Browser application certificate Get pair. "BrowserCertificate" is not contained in
			// "BrowserApplicationCertificate", so the earlier certificate rules leave these names
			// alone.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS")){
				return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS")){
				return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS")){
				return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");  //Res
			}
			// Browser application certificate Set pair, request and response.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS")){
				return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS")){
				return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS")){
				return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")){
				return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");  //Res
			}
			// Custom application setting Set request: AppReqExtSetCustomApplicationSettingNS ↔
			// ReqSetCustomApplicationSettingNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS")){
				return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");  //Res
			}
			// With bOutFlg set, ControlList and CustomSetting under AppReqExtSetCustomControlNS
			// have already been diverted to Common.CustomSettingNS. Other names under that
			// namespace still reach the ReqSetCustomControlNS rule below.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS")){
				return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS")){
				return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS")){
				return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");  //Res
			}
			// Icon Set pair, response first and then request; the order is irrelevant because
			// neither name contains the other.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS")){
				return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS")){
				return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS")){
				return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");  //Res
			}
			// Language data namespaces hold the most element classes that ToArrayObject knows.
			// Control, Selection, LinkButton and Screen arrays have cases under both the message
			// names and the SequenceSetupLibrary names.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS")){
				return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS")){
				return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS")){
				return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");  //Res
			}
			// Language data Set request: AppReqExtSetLanguageDataNS ↔ ReqSetLanguageDataNS, which
			// also covers its ScreenListScreen and ScreenListLinkButton element classes.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS")){
				return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS")){
				return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");  //Res
			}
			// Language data deletion: AppReqExtDeleteLanguageDataNS ↔ ReqDeleteLanguageDataNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS")){
				return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS")){
				return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");  //Res
			}
			// From here on, the namespaces keep the same name on both sides, so a rule only swaps
			// the header: "…MessageSetup4_7Library.IF.DeviceCommunicationSettingNS.X" becomes
			// "…SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.X".
			if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS")){
				return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS")){
				return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");  //Res
			}
			// prefix + "Common" is also contained in this name, so the Common rule below would
			// match it too. Here it would give the same result, because both rules only swap the
			// header.
			if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS")){
				return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS")){
				return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");  //Res
			}
			// StatusInfoNS keeps its name on both sides, so its StatusErrorInfo elements differ
			// only in the library part of the full name.
			if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")){
				return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")){
				return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");  //Res
			}
			// Catches every name under the Common namespace, and any name whose text continues
			// with "Common" right after the header, swapping only the header. A renamed namespace
			// whose name starts with "Common" must go above this rule, or this rule takes it
			// first. Example: "…MessageSetup4_7Library.IF.Common.ControlNS.Selection" becomes
			// "…SequenceSetupLibrary.IF.Common.ControlNS.Selection".
			if (0 <= s.IndexOf(strMessageHeader + "Common")){
				return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "Common")){
				return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");  //Res
			}
			// The delete-icon rules sit after the Common rules. That order is harmless, because
			// these names do not contain the header followed directly by "Common".
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS")){
				return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS")){
				return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");  //Res
			}
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS")){
				return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
			}
			if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS")){
				return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");  //Res
			}
			

		// A name matching no rule, such as "System.String" or a type outside both namespaces, is
		// returned unchanged, and InstanceObject then asks the factory for that same name.
		return s;
		}

		/// <summary>
		/// ArrayListから配列に変換する
		/// </summary>
		/// <param name="ar">ArrayList 配列For文で回すもの（idに当たるもの）</param>
		/// <returns>何も返らない場合は，nullを返す</returns>
		private Object ToArrayObject(ArrayList ar) {
			// A null list yields null, which AToB reports as a failed conversion.
			if (ar == null) {
				return null;
			}
			// An empty list skips straight to the final return null. An empty source array
			// therefore fails to convert, and CopyTo leaves the output property as it was.
			if (0<ar.Count) {
				// The element type comes from the first non-null entry, because null entries,
				// which AToB adds for elements that failed, carry no type. Example: [null, c, c]
				// takes the class of c at index 1 and returns a three-slot array with slot 0 null.
				object obj = null;
		
				//最初のnullでない要素を探す
				for (int i = 0; i < ar.Count; i++) {
					if (ar[i] != null) {
						obj = ar[i];
						break;
					}
				}
				// When every entry is null, there is no type to build an array of; null is
				// returned and the caller treats it as a failure.
				if (obj == null) {
					return null;
				}
				//型チェック
				switch (obj.GetType().FullName) {
					// String arrays arrive here because AToB hands System strings back as the same
					// objects, so a string[] source becomes a new string[] of the same length and
					// contents.
					case "System.String":
					{
						string[] st = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							st[i] = (string)ar[i];
						}
						return st;
					}
							
					// Entries in ar are already converted, so the case that fires is the one for
					// the destination model. Each class therefore needs a case under both the
					// MessageSetup4_7Library and the SequenceSetupLibrary full names to convert in
					// both directions.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Selection[] sele180 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sele180[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Selection)ar[i];
						}
						return sele180;
					}
											
					// SequenceSetupLibrary counterpart of the previous case; it fires when the
					// copy goes into that model.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] sele = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sele[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return sele;
					}

					// Control arrays, SequenceSetupLibrary side, followed by the message-library
					// side; case order in a string switch does not affect which case runs.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] sele = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sele[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return sele;
					}
											
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Control[] con180 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							con180[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ControlNS.Control)ar[i];
						}
						return con180;
					}
										
                    // LinkButton arrays in the Common namespace, message side first and then
                    // SequenceSetupLibrary side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.LinkButtonNS.LinkButton":
					{
                        DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.LinkButtonNS.LinkButton[] link180 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							link180[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return link180;
					}
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] link = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) {
                            link[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return link;
                    }
					// CustomSetting under Common.CustomSettingNS. When bOutFlg or bOutFlg2 is set,
					// the CustomSetting classes of the custom-control namespaces also convert into
					// this class.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
					{
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] cus = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
                            cus[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return cus;
					}
											
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.CustomSettingNS.CustomSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.CustomSettingNS.CustomSetting[] cus180 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							cus180[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return cus180;
					}
											
					// ApplicationRegistration arrays live in differently named namespaces on each
					// side, ResGetApplicationListNS and AppResExtGetApplicationListNS, matching
					// the ConvertFullName rename for the application list.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] app = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							app[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return app;
					}
											
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
					{
                        DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] app180 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							app180[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return app180;
					}
 					// Message-side CustomSetting under AppReqExtSetCustomControlNS. Arrays of this
 					// class come out of AToB when bOutFlg redirects the SequenceSetupLibrary
 					// Common.CustomSettingNS.CustomSetting to it.
 					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] con = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							con[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
						}
						return con;
					}
					// Screen arrays in Common.ScreenNS, listed for both libraries.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ScreenNS.Screen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ScreenNS.Screen[] co = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ScreenNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							co[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ScreenNS.Screen)ar[i];
						}
						return co;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] co = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							co[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
						}
						return co;
					}
					// StatusErrorInfo arrays; the namespace name StatusInfoNS is identical on both
					// sides.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.StatusInfoNS.StatusErrorInfo[] st = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							st[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return st;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] st = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							st[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return st;
					}
					// Authentication device arrays under Common.AuthenticationDeviceNS for both
					// libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] auth = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							auth[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return auth;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] auth = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							auth[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return auth;
					}
					// Authentication server information arrays under
					// Common.AuthenticationInformationNS for both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] auth = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							auth[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return auth;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] auth = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							auth[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return auth;
					}
					// The print function information classes InterpreterInfo, RawPortInfo, Queue,
					// PrinterUri and Operation each get a pair of cases, SequenceSetupLibrary
					// first.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] inter = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							inter[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return inter;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] inter = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							inter[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return inter;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] raw = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							raw[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return raw;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] raw = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							raw[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return raw;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] que = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							que[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return que;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Queue[] que = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							que[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return que;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] pri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							pri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return pri;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pri = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							pri[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return pri;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ope = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							ope[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return ope;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Operation[] ope = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							ope[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return ope;
					}
					// Language data request element classes of the message model, under
					// AppReqExtSetLanguageDataNS, which ConvertFullName pairs with
					// ReqSetLanguageDataNS.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Control[] sel = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
						}
						return sel;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Selection[] sel = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
						}
						return sel;
					}
                    case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] lin = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
                            lin[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
						}
						return lin;
					}
					// The same element classes under the SequenceSetupLibrary
					// ReqSetLanguageDataNS, used when a copy goes in that direction.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] sel = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
						}
						return sel;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] sel = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
						}
						return sel;
					}
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] lin = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
                            lin[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
						}
						return lin;
					}
					// Language data response element classes under AppResExtGetLanguageDataNS,
					// paired with ResGetLanguageDataNS below.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Control[] sel = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
						}
						return sel;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Selection[] sel = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
						}
						return sel;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.LinkButton[] lin = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							lin[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
						}
						return lin;
					}
					// SequenceSetupLibrary response element classes under ResGetLanguageDataNS.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] sel = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
						}
						return sel;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] sel = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							sel[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
						}
						return sel;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] lin = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							lin[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
						}
						return lin;
					}
					// ControlState arrays of Common.DetailSettingNS, SequenceSetupLibrary side and
					// then message side.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] ctrl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							ctrl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return ctrl;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ControlState":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ControlState[] ctrl = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							ctrl[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return ctrl;
					}
					// Account arrays under the Common account-list namespaces (document, special
					// address and scan document accounts), each listed in a pair of cases.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] docu = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							docu[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return docu;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentAccountListNS.DocumentAccount[] docu = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							docu[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return docu;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] spe = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							spe[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						}
						return spe;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] spe = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							spe[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						}
						return spe;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocu = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							ScanDocu[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return ScanDocu;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocu = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							ScanDocu[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return ScanDocu;
					}
					// ShortCut arrays under Common.ShortCutListNS for both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] cut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							cut[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return cut;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ShortCutListNS.ShortCut":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ShortCutListNS.ShortCut[] cut = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							cut[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return cut;
					}
					// ScreenParts arrays under Common.DetailSettingNS for both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] scre = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenParts":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenParts[] scre = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return scre;
					}
					// The Screen classes inside the language data namespaces are distinct from
					// Common.ScreenNS.Screen, so each needs its own cases.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] scre = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Screen[] scre = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] scre = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Screen[] scre = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
						}
						return scre;
					}
					// ScreenListScreen and ScreenListLinkButton exist only inside the language
					// data Set request namespaces, on both sides.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] scre = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] scre = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] scre = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return scre;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] scre = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							scre[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return scre;
					}
					// ScreenPartsControl arrays under Common.DetailSettingNS for both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] con = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							con[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return con;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenPartsControl":
					{
                        DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenPartsControl[] con = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							con[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return con;
					}
					// DocumentSize, SpecialAddress, MediaInfo and InputDevice arrays follow, each
					// with its SequenceSetupLibrary case first.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] doc = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							doc[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return doc;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentSizeListNS.DocumentSize":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentSizeListNS.DocumentSize[] doc = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							doc[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return doc;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] spe = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							spe[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return spe;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressListNS.SpecialAddress":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressListNS.SpecialAddress[] spe = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							spe[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return spe;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] med = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							med[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return med;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.MediaInfoNS.MediaInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.MediaInfoNS.MediaInfo[] med = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							med[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return med;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] inp = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							inp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return inp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.InputDeviceInformationNS.InputDevice":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.InputDeviceInformationNS.InputDevice[] inp = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							inp[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return inp;
					}
					// FaxMap and FaxDocumentAccount arrays under Common.AccountMapNS for both
					// libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] fax = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							fax[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return fax;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxMap":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxMap[] fax = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							fax[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return fax;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] fax = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							fax[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return fax;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxDocumentAccount[] fax = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							fax[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return fax;
					}
					// BrowserCertificateDetails arrays under Common.BrowserCertificateDetailsNS
					// for both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] detail = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							detail[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return detail;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] detail = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							detail[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return detail;
					}
					// GeneralDocumentAccount arrays under Common.GeneralDocumentAccountListNS for
					// both libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
					{
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] docu = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
                            docu[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return docu;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] docu = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							docu[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return docu;
					}
					// ApplicationGroupingSettingNS holds two element classes,
					// ApplicationGroupingSetting and ApplicationRegistration. The latter is a
					// separate class from the ApplicationRegistration cases of the
					// application-list namespaces, because the full names differ.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] applicationGroupingSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							applicationGroupingSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
						}
						return applicationGroupingSetting;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] applicationGroupingSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							applicationGroupingSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
						}
						return applicationGroupingSetting;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] applicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							applicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
						}
						return applicationRegistration;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] applicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							applicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
						}
						return applicationRegistration;
					}
					// SingleSignOnSetting arrays; here the message-library case comes first, which
					// has no effect on matching.
					case "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] singleSignOnSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							singleSignOnSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
						}
						return singleSignOnSetting;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] singleSignOnSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++) {
							singleSignOnSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
						}
						return singleSignOnSetting;
					}
                   }
				}
			// Reached for an empty list or for a first element whose full name has no case. Null
			// makes AToB return false, so nothing is stored.
			return null;
		}
		
		/// <summary>
		/// 配列の最後の要素であるメソッド，プロパティを返す
		/// </summary>
		/// <param name="target">データの場所を . 区切りでインスタンス変数名を書いたもの(配列名は含めない)</param>
		/// <param name="obj">変換前のオブジェクト</param>
		/// <returns>配列の最後の要素であるメソッド，プロパティを返す</returns>
		private Object GetTargetObject(string target , Object obj) {
			// obs holds the chain of objects visited, and entry i-1 is the object whose property,
			// named by segment i, is read. Segment 0 is skipped: it names the root object, and
			// only CopyTo compares it, against the output type.
			ArrayList obs = new ArrayList();
			string[] str = target.Split('.');
			System.Reflection.PropertyInfo pro;
			Object st;
			obs.Add(obj);
			// Example: target "Res.Status.Code" reads obj.Status at i = 1, then Status.Code at i =
			// 2, and returns the Code value.
			for (int i = 1; i < str.Length; i++) {
				pro = obs[i - 1].GetType().GetProperty(str[i]);
				// An unknown property name ends the walk with null instead of throwing, so a table
				// row that does not fit the input type is skipped.
				if (pro == null) {
					return null;
				}
				st = pro.GetValue(obs[i - 1], null);
				// A null intermediate or final value also yields null; AToB then returns false and
				// CopyTo leaves that output path unchanged.
				if (st == null) {
					return null;
				}
				obs.Add(st);
			}
			// After the loop, the last entry is the value at the full path, or the root object
			// itself when the path has a single segment.
			return obs[obs.Count - 1];
		}

		/// <summary>
		/// インスタンス化メソッド
		/// </summary>
		/// <param name="typeName">フルパスでのクラス名</param>
		/// <returns>インスタンスか何もないとき，NULLが返る</returns>
		private Object InstanceObject(string typeName) {
			// Strings are returned directly. AToB then sees matching names and a System type and
			// replaces this value with the source string itself.
			if (typeName == "System.String") {
				return "";
			}
            // NetworkCredential is created with its parameterless constructor. Because its full
            // name starts with "System.", AToB then takes the source object over, so the output
            // shares the input's credential object.
            if (typeName == "System.Net.NetworkCredential") {
                return new System.Net.NetworkCredential();
            }
            Instance factory;
            // A message-library name converts to its SequenceSetupLibrary counterpart and is
            // created by the factory reachable here as Instance. Any other name, converted or not,
            // goes to the message library's own factory. The test omits the IF or Define part, so
            // it works for both prefix choices.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_7Library")) {
                factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance();
            // The factory result is passed on as is; AToB treats null as a type it cannot build.
            return messageFactory.Create(ConvertFullName(typeName));
		}
	
		/// <summary>
		/// 分解メソッド
		/// </summary>
		/// <param name="obj">分解するもの</param>
		/// <returns>配列じゃない，または何もないとき，NULLが返る</returns>
		private Object[] SeparateObject(Object obj) {
			// A null value has nothing to split, and null is returned.
			if (obj == null) {
				return null;
			}
			// Arrays from the System namespace, such as string[] with full name "System.String[]",
			// are cast straight to Object[]. The length test keeps Substring(0, 7) from running on
			// names shorter than seven characters.
			if (7<obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0,7) == "System.") {
				return (Object[])obj;
			}
            Instance factory;
            // Model arrays are split by a factory chosen as in InstanceObject: a name containing
            // the message library, such as
            // "…MessageSetup4_7Library.IF.Common.ControlNS.Control[]", goes to Instance. A
            // SequenceSetupLibrary array goes to the message library's factory.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_7Library")) {
                factory = new Instance();
                return factory.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance();
            return messageFactory.Separate(obj);
		}

		/// <summary>
		/// 指定データの場所にデータを格納する
		/// </summary>
		/// <param name="obj">最初に呼ぶ時は，Outputのような格納先を指定するもの</param>
		/// <param name="str">指定データの場所(配列名は含まない)</param>
		/// <param name="Value">格納するもの(指定場所の型と合っていなければならない)</param>
		/// <returns>失敗するとFalseを返す</returns>
		private bool SetValue(Object obj , string[] str, Object Value) {
			// objA mirrors the obs chain in GetTargetObject. It starts with the root and gains one
			// object per intermediate segment, so its last entry is the parent of the property
			// being written.
			ArrayList objA = new ArrayList();
			objA.Add(obj);
			System.Reflection.PropertyInfo pro=null;
			// Example: str {"Output","Status","Code"} reads Output.Status at i = 1, then at i = 2
			// writes Value into Status.Code. With a single segment the loop never runs, and true
			// is returned without storing anything.
			for (int i = 1; i < str.Length; i++) {
				pro = objA[i - 1].GetType().GetProperty(str[i]);
				
				//無いのなら，失敗させる
				if (pro == null) {
					// A property name that the current object lacks stops the write with false,
					// before anything is assigned.
					return false;
				}

				// On the last segment, objA[objA.Count - 1] is the same object as objA[i - 1]. A
				// Value whose type does not fit the property makes reflection throw instead of
				// returning false.
				if (i + 1 == str.Length) {
					//格納
					pro.SetValue(objA[objA.Count - 1], Value, null);
				} else {
					//前につかんだ場所からメソッド，プロパティで対象の場所を調べる
					object o = pro.GetValue(objA[i - 1], null);
					// A null intermediate object cannot receive the value, so the write is
					// abandoned with false; CopyTo does not check the result.
					if (o == null) {
						return false;
					}
					objA.Add(o);
				} 
			}
			// True means the last property was assigned, or that the path had only its root
			// segment.
			return true;
		}


		/// <summary>
		/// 変換部分
		/// </summary>
		/// <param name="bTo">何もないときは，0，あるときは，1を入力</param>
		/// <param name="table">対応するメソッド等</param>
		/// <param name="input">入力するもの(180,オープンAPIとも時)</param>
		/// <param name="output">出力するもの(180,オープンAPIとも時)</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
			// Both ends are required, and a null input or output throws before any row is
			// processed. table must be non-null too, because its Length is read directly.
			if (input == null) {
				throw new ArgumentNullException("input");
			}
			if (output == null) {
				throw new ArgumentNullException("output");
			}

			// Columns 0 and 1 of table hold the paths of the two models. bTo true reads column 1
			// and writes column 0, and false reads column 0 and writes column 1, so one table
			// serves both directions.
			int inputNum=0;
			int outputNum=0;
			// Example: with bTo false, a row {"A.P.Q", "B.R"} reads input.P.Q and writes output.R,
			// but only when the output's class name is B.
			if (bTo) {
				inputNum = 1;
			} else {
				outputNum = 1;
			}

			// table.Length counts every cell of the two-column array, so halving it gives the row
			// count: a 3×2 table has Length 6 and runs rows 0 to 2. A row applies only when the
			// output's simple class name equals the first segment of its output path. The current
			// output value is read first, but AToB replaces it, and it is stored only when AToB
			// succeeds.
			for (int i = 0; i < table.Length / 2; i++) {
				//objAから持ってきたもの
				object objA = GetTargetObject(table[i, inputNum], input);
				//objBから持ってきたもの
				object objB = null;
				//outputの型とtableの値が同じなら
				if (output.GetType().Name == table[i, outputNum].Split('.')[0]) {
					//objBから持ってくる
					objB = GetTargetObject(table[i, outputNum], output);
					//objBにoutputの型と同じ配列がいたら，objAからコピーする．
					//objBが非配列なら，単なるコピーだし，配列なら，中身をコピーする
					if (AToB(objA, ref objB)) {
						//オープOpenAPIではコピーで書き変わる(DataTableの時はその限りではない)
						SetValue(output, table[i, outputNum].Split('.'), objB);
					}
				}
			}

		}

		/// <summary>
		/// 変換をする。HashTableに入れることができないObject用
		/// 現状DataTableがあるだけ
		/// </summary>
		/// <param name="objA">元のデータ</param>
		/// <param name="objB">保存するデータ</param>
		/// <returns>どうしようもないとき、
		/// //オープOpenAPIで変わる(DataTableの時はその限りではない，DataTableがかえてきたとき，SetValueで抜けてしまう)，
		/// もしくは，objAが納得のいかない型だったがために、objBを書き換えられない時FalseでなければTrueが返る</returns>
		public bool AToB(object objA, ref object objB) {
			// A null source is the only case that returns false without touching the ref target.
			// CopyTo and the property loop rely on this to keep existing values when a source
			// value is null.
			if (objA != null) {
				// Arrays are rebuilt element by element: each element is converted recursively
				// into a fresh object, the results are collected in order, and ToArrayObject makes
				// a typed array of the destination class. Example: a message Control[2] {c, null}
				// gives [converted c, null], then a SequenceSetupLibrary Control[2].
				if (objA.GetType().IsArray) {
					//配列かどうか
					ArrayList ar = new ArrayList();
					//一つずつ取り出して->再帰を行い．配列部分は配列に再度収める
					//オープOpenAPIで変わる(DataTableの時はその限りではない，DataTableがかえてきたとき，SetValueで抜けてしまう)，
					//non配列部は一時インスタンスを割り当てる。
					Object[] obs = SeparateObject(objA);
					// Each element starts with a null target, because the recursion creates its
					// own instance through InstanceObject or ToArrayObject.
					foreach (object ob in obs) {
						object convertedElement = null;
						if (AToB(ob, ref convertedElement)) {
							ar.Add(convertedElement);
						} else {
							//obs中にnullがある場合と，サロゲートとなるべく型が一致しなかった場合も
                            //差し込むことで，obs，ar内の個数が食い違わないようにする
                            ar.Add(null);
						}
					}
					//配列にして，返す
					objB = ToArrayObject(ar);
					// The ref target is already replaced before this test, so on failure the
					// caller's variable holds null. Callers store it only after a true result.
					if (objB == null) {
						//変換不可能
						return false;
					} else {
                        //変換可能
						return true;
					}
				} else {
					//上記以外の場合
					//オブジェクトのインスタンス化
					objB = InstanceObject(objA.GetType().FullName);
					//インスタンス化がされたかどうか
					if (objB == null) {
						// Creation failed, for example for a class the factory cannot build. objB
						// is null here, and the caller stores nothing.
						return false;
					}
					if (objA.GetType() == null || objB.GetType() == null) {
						return false;
					}
					// Properties are copied only when both classes share a simple name.
					// ConvertFullName keeps simple names by renaming namespaces only: message and
					// SequenceSetupLibrary Common.ControlNS.Control both have the Name "Control".
					// When the names differ, the method falls through to the return true below
					// with the new instance left unfilled.
					if (objA.GetType().Name == objB.GetType().Name) {
						//デ批難用じゃないかどうかのチェック
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.") {
							// System types that InstanceObject can create, such as strings or
							// NetworkCredential, are taken over as the same object instead of
							// being walked property by property.
							objB = objA;
							return true;
						}

						//同名プロパティ，メソッドがあったかどうか
						foreach (System.Reflection.PropertyInfo pro in objA.GetType().GetProperties()) {
							//プロパティを対象の動的型から得ようとして，得られたら
							System.Reflection.PropertyInfo pro3 = objB.GetType().GetProperty(pro.Name);
							// Each public property of the source is looked up by name on the
							// destination, and properties without a namesake are skipped. The
							// destination's current value is passed in but replaced by the
							// recursion and written back only on success. A null source property
							// therefore keeps whatever the new instance already held.
							if (pro3 != null) {
								//格納するデータを用意する
								object ob4 = pro3.GetValue(objB, null);
                                //格納する
								if (AToB(pro.GetValue(objA, null), ref ob4)) {
                                    //出力に反映させる
                                    pro3.SetValue(objB, ob4, null);
								}
							}
						}
						// Success once every same-named property has been visited, even if some of
						// them failed to convert.
						return true;
					}
					// Reached when the simple names differ. The fresh instance is handed back
					// unfilled and still counts as success, so the caller stores it.
					return true;
				}
			}
			// A null source cannot be converted, and objB keeps its previous value.
			return false;
		}
	}
}
