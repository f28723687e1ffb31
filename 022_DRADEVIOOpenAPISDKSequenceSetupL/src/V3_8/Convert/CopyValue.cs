/*
 * Converts object graphs between types under the MessageSetup3_8Library namespace and their
 * counterparts under SequenceSetupLibrary, in either direction, using reflection. CopyTo walks a
 * two-column table of dotted property paths. For each row it reads the source value with
 * GetTargetObject, has AToB build a converted copy, and writes that copy into the output with
 * SetValue. AToB recurses through public properties: InstanceObject creates each destination
 * object under the name ConvertFullName maps the source type to, and arrays are split by
 * SeparateObject and rebuilt as typed arrays by ToArrayObject. The header pair fixed by the
 * constructor and the public flags bOutFlg and bOutFlg2 drive every name mapping, so the flags
 * must be set before a conversion starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;
using System.Net;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Apart from the header pair and the two flags, nothing is kept between calls. Each CopyTo or
    /// AToB call reads the flags afresh, so changing a flag between calls changes how later type
    /// names are mapped.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// メッセージセットアップライブラリ構造情報のヘッダ文字列を保持します
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// シーケンスセットアップライブラリ構造情報のヘッダ文字列を保持します
        /// </summary>
        private string strSdkIFHeader; 

        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS on the sequence side,
        /// instead of using the general per-namespace rule. It is tested before bOutFlg2, so with
        /// both flags set, a sequence-side Common.CustomSettingNS name goes back to
        /// AppReqExtSetCustomControlNS.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, the same exact-name redirection applies to the ControlList and CustomSetting
        /// types of AppResExtGetCustomControlNS. Only the parameterless constructor assigns both
        /// flags explicitly; with the other constructor they keep the default false until a caller
        /// sets them.
        /// </summary>
        public bool bOutFlg2;
        
        /// <summary>
        /// CopyValue のクラス インスタンスを初期化します。
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // True selects the ".Define." header pair. ConvertFullName then maps between the two
            // Define namespaces and leaves ".IF." names unchanged. The array element types listed
            // in ToArrayObject are all ".IF." types or strings, so with this pair an array of
            // Define types gets no typed array and AToB reports it as not converted.
            if (bDefineItems == true)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // False selects the ".IF." pair, which is the same pair the parameterless
                // constructor uses.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// CopyValue のクラス インスタンスを初期化します。
        /// </summary>
        public CopyValue()
        {
            // Gives the same headers as CopyValue(false) and clears both flags explicitly.
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

        }
        /// <summary>
        /// 特定のフルネームの場合、変換して返却します
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Returns the counterpart full name for a type from either library. The flag branches
            // compare whole names with ==, so they match only the exact names listed. They run
            // before the general rules below, which would otherwise send these types to their own
            // request or response namespace.
            if (this.bOutFlg)
            {
                // Example with the IF pair and bOutFlg set:
                // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.ControlList"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                // Without the flag, the SetCustomControl rule further down would give
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList".
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS" + ".ControlList")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS" + ".CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Reverse direction for the same pair. Without either flag, a sequence-side
                // Common.CustomSettingNS.ControlList falls through to the final Common rule and
                // becomes the message-side Common.CustomSettingNS.ControlList instead.
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
             }
             // Evaluated only when the bOutFlg branch has not already returned. Its message-side
             // tests name AppResExtGetCustomControlNS and cannot overlap those above. Its two
             // sequence-side tests repeat names the bOutFlg branch already returned for, so they
             // take effect only when bOutFlg is false.
             if (this.bOutFlg2)
             {
                 if (s == this.strMessageHeader + "AppResExtGetCustomControlNS" + ".ControlList")
                 {
                     return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                 }
                 if (s == this.strMessageHeader + "AppResExtGetCustomControlNS" + ".CustomSetting")
                 {
                     return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                 }
                 // Maps the shared sequence-side types back to AppResExtGetCustomControlNS rather
                 // than AppReqExtSetCustomControlNS, which is how the two flags differ in the
                 // reverse direction.
                 if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                 {
                     return this.strMessageHeader + "AppResExtGetCustomControlNS" + ".ControlList";
                 }
                 if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                 {
                     return this.strMessageHeader + "AppResExtGetCustomControlNS" + ".CustomSetting";
                 }
             }

            //AccountMapConfiguration
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                // Every rule from here is a substring test followed by Replace. The first rule
                // whose header-plus-namespace text occurs anywhere in s wins. Replace swaps every
                // occurrence of that text and leaves the rest of the name, such as the nested type
                // name, as it was. A name carrying two different mapped namespaces, for instance
                // inside a generic argument list, gets only the first one rewritten.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // Message-side and sequence-side tests can be interleaved because the two headers
            // differ in the library segment. A plain type name from one library therefore cannot
            // match a pattern built from the other header, and each pair of tests handles one
            // direction each.
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            //DeviceSetting
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                // Request and response namespaces map separately: an AppReqExt name goes to its
                // Req counterpart and an AppResExt name to its Res counterpart, dropping the "App"
                // and "Ext" parts. For example, the
                // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS"
                // prefix becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS".
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }




            //AccountMap
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                // These tests run after the AccountMapConfiguration ones, but the order does not
                // change any result. "AppReqExtGetAccountMapNS" is not a substring of
                // "AppReqExtGetAccountMapConfigurationNS", because there "AccountMap" is followed
                // by "Configuration" rather than "NS". The same holds for the sequence-side names.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }




            //AccountInfo
            if (s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS") >= 0)
            {
                // Get and set RestrictionList namespaces, for both requests and responses, each
                // map to the Req or Res namespace of the same name.
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }


            //Reboot
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                // Example: a name beginning
                // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS" keeps its tail
                // and now begins "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS".
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }

            //SetApplication
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                // Here the namespace name changes as well as the prefix. SetApplication on the
                // message side corresponds to ApplicationRegistration on the sequence side, so
                // AppResExtSetApplicationNS pairs with ResApplicationRegistrationNS.
                // "AppReqExtSetApplicationNS" does not occur inside
                // "AppReqExtSetApplicationDetailsNS", so this rule does not capture the Details
                // names tested next.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            //SetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                // Request namespace of SetApplicationDetails, which keeps its name apart from the
                // dropped "App" and "Ext" parts.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            //DeleteApplication
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            //GetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            //GetApplicationList
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                // GetApplicationList is mapped on the response side. Its ApplicationRegistration
                // element type is listed under both namespaces in ToArrayObject, so registration
                // arrays can be rebuilt after this mapping in either direction.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            //GetCustomApplicationSetting
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            //GetCustomControl
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                // Catches AppResExtGetCustomControlNS names that the bOutFlg2 branch did not
                // return: every nested type other than ControlList and CustomSetting, or all of
                // them when that flag is off. Such names go to ResGetCustomControlNS.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            //GetDeviceInfo
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                // GetDeviceInfo is mapped on the response side only. Its sequence counterpart is
                // DeviceInfoNS, with no Res or Get part, so the reverse test looks for
                // "DeviceInfoNS" directly after the sequence header.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            //Icon
            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            //Brouser GetBrowserCertificateList
            if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS") >= 0)
            {
                // The browser certificate namespaces follow the same Req/Res pattern. None of
                // their message-side or sequence-side names is a substring of another; for
                // example, "SetBrowser" is followed by "Certificate" in one and "Application" in
                // the other. So the order among the browser rules does not change the result.
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }

            //Brouser SetBrowserCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }

            //Brouser DeleteBrowserCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }


            //Brouser GetBrowserApplicationCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }

            //Brouser SetBrowserApplicationCertificate
            if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }

            //SetApplicationDetails
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            //SetCustomApplicationSetting
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                // Request namespace of SetCustomApplicationSetting. The Get counterpart above is
                // mapped on the response side.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            //SetCustomControl
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                // Response namespace of SetCustomControl. No flag branch refers to it, so all of
                // its types follow this rule.
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // Default mapping for the SetCustomControl request. With bOutFlg set, its ControlList
            // and CustomSetting types have already returned from the exact tests at the top, so
            // this rule then covers only the namespace's other types.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            //SetIcon
            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            //Language GetLanguageData
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                // Language data covers the get request and response, the set request and the
                // delete request. Each maps to the same name without the "App" and "Ext" parts.
                // The request and response element types that ToArrayObject lists for language
                // data depend on these mappings.
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            //Language DeleteLanguageData
            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            //DeviceCommunication
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                // From here on, the namespace name is identical in both libraries and only the
                // header changes. For example,
                // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS" becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS".
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            //CommonLibrarySetting
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                // A CommonLibrarySettingNS name also contains header + "Common", and the final
                // Common rule would rewrite it to the same string. Moving this rule after that one
                // would therefore not change its output.
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            //StatusInfo
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }

            //Common
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                // Catch-all for the shared Common namespace. For example,
                // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS.Screen" becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen". Because it
                // is a plain substring test on header + "Common", any new rule for a namespace
                // whose name starts with "Common" and maps to a different name must be placed
                // above it.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            // No rule matched, so the name comes back unchanged. This covers names such as
            // "System.String" and names under the header pair the constructor did not choose.
            // InstanceObject then asks a factory for that same name.
            return s;

        }
        /// <summary>
        /// 配列を型付配列にします
        /// </summary>
        private Object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from the ArrayList that AToB filled with converted elements. It
            // returns null when no typed array can be built, and AToB treats that null as failure.
            // A null list returns null at once.
            if (ar == null)
            {
                return null;
            }

            // An empty list skips the switch and reaches the final return null. Converting an
            // empty source array therefore makes AToB return false, and the destination property
            // keeps its previous value.
            if (0 < ar.Count)
            {

                object tmp = null;

                //オブジェクト取得
                for (int i = 0; i < ar.Count; i++)
                {
                    // The element type comes from the first non-null entry, because entries whose
                    // conversion failed are stored as null. Example: for [null, Screen, Screen]
                    // the Screen at index 1 is chosen.
                    if (ar[i] != null)
                    {
                        tmp = ar[i];
                        break;
                    }
                }

                // When every entry is null, there is no type to choose from, so the result is
                // null.
                if (tmp == null)
                {
                    return null;
                }

                // The switch compares full type names, so each new element type needs its own case
                // here. Every non-null entry must be of the chosen type, because each one is cast
                // to it. Null entries stay null at their original index in the new array. A name
                // not listed reaches the default branch.
                switch (tmp.GetType().FullName)
                {


                    // Strings arrive here when a string array is converted, since AToB returns
                    // each string element as it is.
                    case "System.String":
                        string[] arObj = new string[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            arObj[i] = (string)ar[i];
                        }
                        return arObj;

                    // Cases come in pairs, one per library, because the list holds already
                    // converted elements. Converting a message-side array yields sequence-side
                    // elements, and converting in the other direction yields message-side ones, so
                    // both names must be present for an array type to convert both ways.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Selection[] MessageLibrary_IF_Common_ControlNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_ControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return MessageLibrary_IF_Common_ControlNS_Selection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] SequenceLibrary_IF_Common_ControlNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_ControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return SequenceLibrary_IF_Common_ControlNS_Selection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] SequenceLibrary_IF_Common_ControlNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return SequenceLibrary_IF_Common_ControlNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Control[] MessageLibrary_IF_Common_ControlNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return MessageLibrary_IF_Common_ControlNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LinkButtonNS.LinkButton[] MessageLibrary_IF_Common_LinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_LinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return MessageLibrary_IF_Common_LinkButtonNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] SequenceLibrary_IF_Common_LinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_LinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return SequenceLibrary_IF_Common_LinkButtonNS_LinkButton;

                    // The sequence-side CustomSetting is produced from the message-side
                    // Common.CustomSettingNS.CustomSetting. When bOutFlg or bOutFlg2 is set, it is
                    // also produced from the CustomSetting type of the matching custom-control
                    // namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] SequenceLibrary_IF_Common_CustomSettingNS_CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_CustomSettingNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return SequenceLibrary_IF_Common_CustomSettingNS_CustomSetting;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CustomSettingNS.CustomSetting[] MessageLibrary_IF_Common_CustomSettingNS_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_CustomSettingNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return MessageLibrary_IF_Common_CustomSettingNS_CustomSetting;

                    // Registration entries of the application list response. The two names differ
                    // in their namespace, matching the GetApplicationList rule in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] SequenceLibrary_IF_ResGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ResGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return SequenceLibrary_IF_ResGetApplicationListNS_ApplicationRegistration;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] MessageLibrary_IF_AppResExtGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppResExtGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return MessageLibrary_IF_AppResExtGetApplicationListNS_ApplicationRegistration;

                    // A sequence-side Common.CustomSettingNS.CustomSetting array converted with
                    // bOutFlg set produces elements of this type, since ConvertFullName then sends
                    // that name to AppReqExtSetCustomControlNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] MessageLibrary_IF_AppReqExtSetCustomControlNS_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetCustomControlNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetCustomControlNS_CustomSetting;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS.Screen[] MessageLibrary_IF_Common_ScreenNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_ScreenNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return MessageLibrary_IF_Common_ScreenNS_Screen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] SequenceLibrary_IF_Common_ScreenNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_ScreenNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return SequenceLibrary_IF_Common_ScreenNS_Screen;

                    // Error entries of the status information. StatusInfoNS keeps its namespace
                    // name on both sides, and only the library header differs.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo[] MessageLibrary_IF_StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return MessageLibrary_IF_StatusInfoNS_StatusErrorInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] SequenceLibrary_IF_StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return SequenceLibrary_IF_StatusInfoNS_StatusErrorInfo;

                    //Common
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        // From here the pairs mostly list the sequence-side type first. Order
                        // within the switch does not matter, because each case label is a distinct
                        // full name.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SequenceLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return SequenceLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MessageLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return MessageLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice;

                    //AuthenticationInformation
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SequenceLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return SequenceLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MessageLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return MessageLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;

                    //PrintFunctionInformation
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        // Print function information has several array element types:
                        // InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation. Each
                        // needs its own pair so that any of these arrays nested in that structure
                        // can be rebuilt.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SequenceLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return SequenceLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MessageLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return MessageLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SequenceLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return SequenceLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MessageLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return MessageLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SequenceLibrary_IF_Common_PrintFunctionInformationNS_Queue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_PrintFunctionInformationNS_Queue[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return SequenceLibrary_IF_Common_PrintFunctionInformationNS_Queue;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Queue[] MessageLibrary_IF_Common_PrintFunctionInformationNS_Queue = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_PrintFunctionInformationNS_Queue[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return MessageLibrary_IF_Common_PrintFunctionInformationNS_Queue;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SequenceLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return SequenceLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MessageLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return MessageLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SequenceLibrary_IF_Common_PrintFunctionInformationNS_Operation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_PrintFunctionInformationNS_Operation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return SequenceLibrary_IF_Common_PrintFunctionInformationNS_Operation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Operation[] MessageLibrary_IF_Common_PrintFunctionInformationNS_Operation = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_PrintFunctionInformationNS_Operation[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return MessageLibrary_IF_Common_PrintFunctionInformationNS_Operation;

                    // Element types of the language-data request. The message side uses
                    // AppReqExtSetLanguageDataNS and the sequence side ReqSetLanguageDataNS, the
                    // same pairing ConvertFullName produces.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Control[] MessageLibrary_IF_AppReqExtSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetLanguageDataNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Selection[] MessageLibrary_IF_AppReqExtSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetLanguageDataNS_Selection;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] MessageLibrary_IF_AppReqExtSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetLanguageDataNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] SequenceLibrary_IF_ReqSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ReqSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return SequenceLibrary_IF_ReqSetLanguageDataNS_Control;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] SequenceLibrary_IF_ReqSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ReqSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return SequenceLibrary_IF_ReqSetLanguageDataNS_Selection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] SequenceLibrary_IF_ReqSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ReqSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return SequenceLibrary_IF_ReqSetLanguageDataNS_LinkButton;

                    // Element types of the language-data response, paired as
                    // AppResExtGetLanguageDataNS and ResGetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Control[] MessageLibrary_IF_AppResExtGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppResExtGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return MessageLibrary_IF_AppResExtGetLanguageDataNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Selection[] MessageLibrary_IF_AppResExtGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppResExtGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return MessageLibrary_IF_AppResExtGetLanguageDataNS_Selection;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.LinkButton[] MessageLibrary_IF_AppResExtGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppResExtGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return MessageLibrary_IF_AppResExtGetLanguageDataNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] SequenceLibrary_IF_ResGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ResGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return SequenceLibrary_IF_ResGetLanguageDataNS_Control;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] SequenceLibrary_IF_ResGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ResGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return SequenceLibrary_IF_ResGetLanguageDataNS_Selection;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] SequenceLibrary_IF_ResGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ResGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return SequenceLibrary_IF_ResGetLanguageDataNS_LinkButton;

                    // DetailSettingNS sits under Common, so its names are mapped by the final
                    // Common rule in ConvertFullName and differ only in the library header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] SequenceLibrary_IF_Common_DetailSettingNS_ControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_DetailSettingNS_ControlState[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return SequenceLibrary_IF_Common_DetailSettingNS_ControlState;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ControlState[] MessageLibrary_IF_Common_DetailSettingNS_ControlState = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_DetailSettingNS_ControlState[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return MessageLibrary_IF_Common_DetailSettingNS_ControlState;

                    //DocumentAccountList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        // DocumentAccount entries of Common.DocumentAccountListNS. Like every
                        // Common type listed here, each side needs a case because conversion can
                        // run in either direction.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] SequenceLibrary_IF_Common_DocumentAccountListNS_DocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_DocumentAccountListNS_DocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return SequenceLibrary_IF_Common_DocumentAccountListNS_DocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS.DocumentAccount[] MessageLibrary_IF_Common_DocumentAccountListNS_DocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_DocumentAccountListNS_DocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return MessageLibrary_IF_Common_DocumentAccountListNS_DocumentAccount;

                    //SpecialAddressAccountList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SequenceLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return SequenceLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] MessageLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return MessageLibrary_IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount;


                    //ScanDocumentAccount
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        // ScanDocumentAccount is the first of three Common.AccountMapNS element
                        // types listed; FaxMap and FaxDocumentAccount follow further down.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] SequenceLibrary_IF_Common_AccountMapNS_ScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_AccountMapNS_ScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return SequenceLibrary_IF_Common_AccountMapNS_ScanDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.ScanDocumentAccount[] MessageLibrary_IF_Common_AccountMapNS_ScanDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_AccountMapNS_ScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return MessageLibrary_IF_Common_AccountMapNS_ScanDocumentAccount;

                    //ShortCutList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] SequenceLibrary_IF_Common_ShortCutListNS_ShortCut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_ShortCutListNS_ShortCut[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return SequenceLibrary_IF_Common_ShortCutListNS_ShortCut;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS.ShortCut[] MessageLibrary_IF_Common_ShortCutListNS_ShortCut = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_ShortCutListNS_ShortCut[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return MessageLibrary_IF_Common_ShortCutListNS_ShortCut;




                    // ScreenParts and, further down, ScreenPartsControl are the other
                    // DetailSettingNS array types besides ControlState.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] SequenceLibrary_IF_Common_DetailSettingNS_ScreenParts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_DetailSettingNS_ScreenParts[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return SequenceLibrary_IF_Common_DetailSettingNS_ScreenParts;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenParts[] MessageLibrary_IF_Common_DetailSettingNS_ScreenParts = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_DetailSettingNS_ScreenParts[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return MessageLibrary_IF_Common_DetailSettingNS_ScreenParts;

                    // Screen types exist in the language-data request and response namespaces as
                    // well as in Common.ScreenNS. Each full name needs its own case even though
                    // the short name "Screen" is the same. AToB relies on that shared short name
                    // when deciding whether to copy properties.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] SequenceLibrary_IF_ResGetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ResGetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return SequenceLibrary_IF_ResGetLanguageDataNS_Screen;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Screen[] MessageLibrary_IF_AppResExtGetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppResExtGetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return MessageLibrary_IF_AppResExtGetLanguageDataNS_Screen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] SequenceLibrary_IF_ReqSetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ReqSetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return SequenceLibrary_IF_ReqSetLanguageDataNS_Screen;


                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Screen[] MessageLibrary_IF_AppReqExtSetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetLanguageDataNS_Screen;


                    // ScreenListScreen, and ScreenListLinkButton below, are listed for the two
                    // language-data request namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] SequenceLibrary_IF_ReqSetLanguageDataNS_ScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ReqSetLanguageDataNS_ScreenListScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return SequenceLibrary_IF_ReqSetLanguageDataNS_ScreenListScreen;


                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] MessageLibrary_IF_AppReqExtSetLanguageDataNS_ScreenListScreen = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetLanguageDataNS_ScreenListScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetLanguageDataNS_ScreenListScreen;


                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] SequenceLibrary_IF_ReqSetLanguageDataNS_ScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_ReqSetLanguageDataNS_ScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return SequenceLibrary_IF_ReqSetLanguageDataNS_ScreenListLinkButton;


                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] MessageLibrary_IF_AppReqExtSetLanguageDataNS_ScreenListLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_AppReqExtSetLanguageDataNS_ScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return MessageLibrary_IF_AppReqExtSetLanguageDataNS_ScreenListLinkButton;


                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] SequenceLibrary_IF_Common_DetailSettingNS_ScreenPartsControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_DetailSettingNS_ScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return SequenceLibrary_IF_Common_DetailSettingNS_ScreenPartsControl;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenPartsControl[] MessageLibrary_IF_Common_DetailSettingNS_ScreenPartsControl = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_DetailSettingNS_ScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return MessageLibrary_IF_Common_DetailSettingNS_ScreenPartsControl;

                    // DocumentSize entries under Common.DocumentSizeListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] SequenceLibrary_IF_Common_DocumentSizeListNS_DocumentSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_DocumentSizeListNS_DocumentSize[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return SequenceLibrary_IF_Common_DocumentSizeListNS_DocumentSize;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS.DocumentSize[] MessageLibrary_IF_Common_DocumentSizeListNS_DocumentSize = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_DocumentSizeListNS_DocumentSize[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return MessageLibrary_IF_Common_DocumentSizeListNS_DocumentSize;


                    //SpecialAddressList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] SequenceLibrary_IF_Common_SpecialAddressListNS_SpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_SpecialAddressListNS_SpecialAddress[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return SequenceLibrary_IF_Common_SpecialAddressListNS_SpecialAddress;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS.SpecialAddress[] MessageLibrary_IF_Common_SpecialAddressListNS_SpecialAddress = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_SpecialAddressListNS_SpecialAddress[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return MessageLibrary_IF_Common_SpecialAddressListNS_SpecialAddress;

                    // MediaInfo, and InputDevice after it, are Common array types mapped by the
                    // Common rule in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] SequenceLibrary_IF_Common_MediaInfoNS_MediaInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_MediaInfoNS_MediaInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return SequenceLibrary_IF_Common_MediaInfoNS_MediaInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoNS.MediaInfo[] MessageLibrary_IF_Common_MediaInfoNS_MediaInfo = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_MediaInfoNS_MediaInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return MessageLibrary_IF_Common_MediaInfoNS_MediaInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] SequenceLibrary_IF_Common_InputDeviceInformationNS_InputDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_InputDeviceInformationNS_InputDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return SequenceLibrary_IF_Common_InputDeviceInformationNS_InputDevice;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.InputDeviceInformationNS.InputDevice[] MessageLibrary_IF_Common_InputDeviceInformationNS_InputDevice = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_InputDeviceInformationNS_InputDevice[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return MessageLibrary_IF_Common_InputDeviceInformationNS_InputDevice;


                    //FaxMap
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        // FaxMap shares Common.AccountMapNS with ScanDocumentAccount above, but
                        // each element type still needs its own pair.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] SequenceLibrary_IF_Common_AccountMapNS_FaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_AccountMapNS_FaxMap[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return SequenceLibrary_IF_Common_AccountMapNS_FaxMap;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxMap[] MessageLibrary_IF_Common_AccountMapNS_FaxMap = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_AccountMapNS_FaxMap[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return MessageLibrary_IF_Common_AccountMapNS_FaxMap;


                    //FaxDocumentAccount
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] SequenceLibrary_IF_Common_AccountMapNS_FaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_AccountMapNS_FaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return SequenceLibrary_IF_Common_AccountMapNS_FaxDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxDocumentAccount[] MessageLibrary_IF_Common_AccountMapNS_FaxDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_AccountMapNS_FaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return MessageLibrary_IF_Common_AccountMapNS_FaxDocumentAccount;

                    //BrowserCertificateDetails
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        // Browser certificate detail entries under
                        // Common.BrowserCertificateDetailsNS.
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] SequenceLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return SequenceLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails;
                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] MessageLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return MessageLibrary_IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails;


                    // GeneralDocumentAccount entries under Common.GeneralDocumentAccountListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] SequenceLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            SequenceLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return SequenceLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount;

                    case "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] MessageLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; ++i)
                        {

                            MessageLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount[i] = (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return MessageLibrary_IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount;



                    // Element types not listed leave the switch and reach the null return below.
                    // Arrays of such types cannot be converted, and AToB reports false for them.
                    default:
                        break;
                }
            }

            // Reached for an empty list or an unmatched type name.
            return null;

        }

        /// <summary>
        /// 対象となるオブジェクトを取得します。
        /// </summary>
        /// <param name="target">XMLSuportNoより取得した値(A.B.Cの形式)</param>
        /// <param name="obj">変換対象のオブジェクト</param>
        private Object GetTargetObject(string target, object obj)
        {

            // Holds each object visited along the path. Entry k is the value reached after k
            // property steps, so ar[i - 1] is always the parent of the property named by str[i].
            ArrayList ar = new ArrayList();

            // The first segment names the root type and is skipped; CopyTo compares it with the
            // output's type name instead. For "A.B.C", the loop reads property B of obj, then
            // property C of that value.
            string[] str = target.Split('.');

            // With a single-segment path, the loop never runs and obj itself is returned.
            ar.Add(obj);

            //値の取得
            for (int i = 1; i < str.Length; ++i)
            {
                // The lookup uses the runtime type of the current object. GetProperty with a name
                // alone is case-sensitive and finds only public properties.
                PropertyInfo info = (PropertyInfo)ar[i - 1].GetType().GetProperty(str[i]);

                // A segment with no matching property ends the walk with null. CopyTo then passes
                // that null to AToB, which returns false, so the row is skipped.
                if (info == null)
                {
                    return null;
                }

                // A null value along the way, including at the leaf, also yields null. A null leaf
                // and a wrong path therefore look the same to the caller.
                object tmp = info.GetValue(ar[i - 1], null);
                if (tmp == null)
                {
                    return null;
                }

                ar.Add(tmp);



            }



            // Returns the value as read from the property, not a copy, so CopyTo hands the
            // source's own object to AToB.
            return ar[ar.Count - 1];

        }

        /// <summary>
        /// Objectクラスのインスタンスを生成します
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Creates the destination object for a source type's full name. A string gets "" and a
            // NetworkCredential gets a new empty instance. AToB then discards both in favour of
            // the source value, because their full names begin with "System.".
            switch (typeName)
            {
                case "System.String":
                    return "";
                case "System.Net.NetworkCredential":
                    return new System.Net.NetworkCredential();
                default:
                    break;
            }

            // The branch depends on the source name. A name containing the MessageSetup3_8Library
            // namespace is rewritten by ConvertFullName and created by the factory named Instance
            // without qualification.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_8Library"))
            {
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));

            }
            else
            {
                // Every other name, including sequence-side types and System types other than the
                // two above, is rewritten and handed to the MessageSetup3_8Library factory.
                // Whether Create returns null for a name it cannot build decides whether AToB
                // reports failure.
                DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));

            }


        }
        /// <summary>
        /// 対象となるオブジェクトの配列を返却します
        /// </summary>
        private Object[] SeparateObject(object obj)
        {
            // Splits an array value into its elements for AToB. A null value gives null.
            if (obj == null)
            {
                return null;
            }

            // An array whose type's full name starts with "System.", such as string[] with full
            // name "System.String[]", is cast straight to object[]. The length test stops
            // Substring(0, 7) from running on a name shorter than seven characters, where it would
            // throw.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {

                // The cast relies on array covariance, which holds for arrays of reference types
                // such as string[]. An array of a value type has no conversion to object[], and
                // the cast throws InvalidCastException.
                return (object[])obj;
            }

            // Arrays of library types are split by a library factory. As in InstanceObject, the
            // factory depends on whether the full name contains the MessageSetup3_8Library
            // namespace.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup3_8Library"))
            {
                Instance factory = new Instance();
                return factory.Separate(obj);

            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Instance();
                return messageFactory.Separate(obj);

            }
        }
        /// <summary>
        /// 与えたオブジェクトに値を設定します
        /// </summary>
        /// <param name="obj">設定先オブジェクト</param>
        /// <param name="str">設定先情報</param>
        /// <param name="Value">設定値</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Mirrors GetTargetObject. str is a path already split on dots, and its first segment,
            // the root type name, is skipped. Every segment but the last is read to reach the
            // parent of the property to write.
            ArrayList obj_ar = new ArrayList();
            obj_ar.Add(obj);

            PropertyInfo info = null;

            //値の検索
            for (int i = 1; i < str.Length; ++i)
            {
                // obj_ar[i - 1] is the object reached so far. Exactly one object is added per
                // non-final step, so obj_ar.Count - 1 equals i - 1 when the last segment is
                // reached.
                info = (PropertyInfo)obj_ar[i - 1].GetType().GetProperty(str[i]);

                if (info == null)
                {
                    return false;
                }

                // The last segment is written rather than read. For "A.B.C", property B of obj is
                // read, then C is set on that B value.
                if (i + 1 == str.Length)
                {
                    // Value is stored as given. The property must be writable and its type must
                    // accept Value; otherwise reflection throws ArgumentException.
                    info.SetValue(obj_ar[obj_ar.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate object stops the write and returns false. Nothing is
                    // created along the way, so the parent objects must already exist in the
                    // output.
                    object tmp = info.GetValue(obj_ar[i - 1], null);
                    if (tmp == null)
                    {
                        return false;
                    }
                    obj_ar.Add(tmp);
                }


            }

            // Also returned for a single-segment path, where the loop never runs and nothing is
            // written. CopyTo ignores this return value.
            return true;

        }

        /// <summary>
        /// インプットをアウトプットに変換します
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must be supplied. output is filled in place through reflection and is
            // never replaced as a whole.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            //変換元の取得
            int i_tbl;
            //変換先の取得
            int o_tbl;

            // Each table row holds two paths for the same value, in column 0 and column 1. With
            // bTo true, the value is read at the column 1 path of input and written at the column
            // 0 path of output; false does the reverse. One table therefore serves both
            // directions.
            if (bTo == true)
            {
                i_tbl = 1;
                o_tbl = 0;
            }
            else
            {
                i_tbl = 0;
                o_tbl = 1;
            }

            //データの設定
            for (int i = 0; i < table.Length / 2; ++i)
            {
                //入力値
                object i_obj = GetTargetObject(table[i, i_tbl], input);
                //出力値
                object o_obj = null;
                // The loop divides table.Length by 2 because Length counts every cell, which gives
                // the row count for a two-column table: a 3-row table has Length 6, so rows 0 to 2
                // are visited. A row is applied only when the output's short type name equals the
                // first segment of its output path, so one table can hold rows for several root
                // types. input is not checked this way.
                if (output.GetType().Name == table[i, o_tbl].Split('.')[0])
                {
                        //先を取得
                        o_obj = GetTargetObject(table[i, o_tbl], output);
                        //設定
                        if (AToB(i_obj, ref o_obj))
                        {
                            // Reached when AToB built a value. The current destination value was
                            // passed by reference, but AToB assigns a new object whenever the
                            // source is non-null. The property therefore receives a freshly
                            // converted object rather than an update of the old one.
                            object obj = output;
                            string[] str = table[i, o_tbl].Split('.');
                            // The output path is split again and written from the root.
                            // Intermediate objects along it must already exist; otherwise SetValue
                            // returns false and the row stays unset without any error.
                            SetValue(obj, str, o_obj);
                        }
                }
            }
        }

        /// <summary>
        /// AをBに変換します
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // Builds in objB a converted copy of objA and returns whether it succeeded. A null
            // objA returns false and leaves objB as it was passed in. This is how null source
            // properties and broken paths leave the destination untouched.
            if (objA != null)
            {
                //Array処理
                if (objA.GetType().IsArray)
                {
                    // Collects converted elements in source order. Its count always equals the
                    // source length, because failures are recorded as null.
                    ArrayList arr = new ArrayList();
                    // objA is known to be a non-null array here, so SeparateObject returns its
                    // elements rather than null.
                    object[] obj_ar = SeparateObject(objA);
                    foreach (object obj in obj_ar)
                    {
                        object object_tmp = null;
                        // Each element is converted by recursion into a fresh slot. A string
                        // element comes back as the same string, and a library element comes back
                        // as a new counterpart object.
                        if (AToB(obj, ref object_tmp))
                        {
                            arr.Add(object_tmp);
                        }
                        else
                        {
                            // Keeping a null preserves element positions, so index k of the
                            // rebuilt array still matches index k of the source.
                            arr.Add(null);
                        }

                    }

                    //タイプ指定
                    objB = ToArrayObject(arr);


                    // ToArrayObject returns null for an empty array, an array whose elements all
                    // failed, or an element type it does not list. In those cases the caller skips
                    // the assignment.
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                }
                else
                {
                    // The destination is created from the source's full name, which InstanceObject
                    // maps to the other library. With the IF pair, a source of type
                    // "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS.Screen"
                    // produces an object created under
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen".
                    objB = InstanceObject(objA.GetType().FullName);

                    // When the factory cannot create the mapped name and returns null, the whole
                    // value counts as not converted.
                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Properties are copied only when the short type names agree, as the two
                    // "Screen" names do in the example above. When they differ, the freshly
                    // created instance is still returned with true, without any values copied from
                    // objA.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {

                        //Stringはコピー
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // System types are not rebuilt: objB becomes objA itself. The "" or
                            // NetworkCredential made by InstanceObject is therefore replaced by
                            // the source reference, so a NetworkCredential ends up shared between
                            // input and output rather than copied.
                            objB = objA;
                            return true;
                        }


                        //値の検索
                        foreach (PropertyInfo ia in objA.GetType().GetProperties())
                        {
                            //出力元
                            PropertyInfo oa = (PropertyInfo)objB.GetType().GetProperty(ia.Name);
                            //型毎に分析
                            if (oa != null)
                            {


                                // Properties are matched by name only, and a property found only
                                // on objB keeps whatever the factory gave it. The current
                                // destination value is read first because the recursive call takes
                                // it by reference.
                                object tmp = oa.GetValue(objB, null);

                                // Nested objects and arrays are handled by the same rules as the
                                // top level. When the source property is null or its conversion
                                // fails, the destination property keeps the value it was created
                                // with.
                                if (AToB(ia.GetValue(objA, null), ref tmp))
                                {
                                    // The destination property must be writable and accept tmp's
                                    // type; otherwise reflection throws and the exception leaves
                                    // CopyTo, ending the whole conversion.
                                    oa.SetValue(objB, tmp, null);
                                }
                            }
                        }
                    }
                    // Reached after the property loop, and also when the short type names differ.
                    return true;
                }
            }
            // objA was null, so nothing was built.
            return false;

        }
    }
}
