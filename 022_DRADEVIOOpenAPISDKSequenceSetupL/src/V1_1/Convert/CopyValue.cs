/*
 * Converts object graphs between the MessageSetup1_1Library.IF and SequenceSetupLibrary.IF type
 * families in either direction, using reflection. CopyTo walks a two-column table of dotted
 * property paths. For each row it reads the source value with GetTargetObject, converts it with
 * AToB, and writes the result into the target with SetValue. AToB recurses through arrays and
 * public properties and asks InstanceObject for a fresh counterpart object, whose type name
 * ConvertFullName derives by swapping namespace prefixes. Array results are split by
 * SeparateObject and rebuilt as typed arrays by ToArrayObject. The two public flags change how
 * ConvertFullName maps the custom-control types, so callers set them before copying.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// クラスの値をコピーするクラスです。
    /// </summary>
    class CopyValue
    {
        /// <summary>システム群のクラス名必須項目</summary>
        private string strMessageHeader;
        /// <summary>SDK独自クラスの必須項目</summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS before any other rule is
        /// tried. It is read only there, so it has to be set before CopyTo or AToB runs.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Does for AppResExtGetCustomControlNS what bOutFlg does for the request namespace. It is
        /// checked after bOutFlg, so when both are true, the SDK-to-message mapping of the two
        /// Common.CustomSettingNS names follows bOutFlg.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Both flags start false, so only the namespace-prefix rules of ConvertFullName apply
        /// until a caller sets them.
        /// </summary>
        public CopyValue()
        {
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            //システム群のクラス名必須項目
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.";
            //SDK独自クラスの必須項目
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// 型名を直します。
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(String s)
        {
            // The flag blocks test for exact equality and return at once, so they override the
            // prefix rules below. With bOutFlg set,
            // MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting becomes
            // SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting. Without the flag, the
            // AppReqExtSetCustomControlNS prefix rule turns the same name into
            // SequenceSetupLibrary.IF.ReqSetCustomControlNS.CustomSetting.
            if (this.bOutFlg)
            {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList"; ;
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"; ;
                }
                // This is the reverse direction: the shared SDK Common.CustomSettingNS types go
                // back to the request namespace. With neither flag set, these names instead reach
                // the final Common rule and become
                // MessageSetup1_1Library.IF.Common.CustomSettingNS names.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"; ;
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"; ;
                }
            }

            // The message-side names in this block differ from those in the bOutFlg block, so both
            // flags can act on those names independently. Only the two SDK-side names compete, and
            // bOutFlg has already returned for them when it is set.
            if (this.bOutFlg2)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList"; ;
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"; ;
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList"; ;
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"; ;
                }
            }

            // From here on, each rule is a substring test followed by Replace, and the first match
            // returns, so a name is translated by at most one rule. For example,
            // MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration
            // becomes SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration. The
            // type's own name and any suffix such as [] are kept.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if(0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            // Request and response namespaces are mapped by separate rules. Each one is written
            // once per direction, so adding a namespace takes two rules.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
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
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // Without the flags, the ControlList and CustomSetting types of the custom-control
            // namespaces fall through to these prefix rules. They then keep their own request or
            // response namespace on the SDK side instead of moving to Common.CustomSettingNS.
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
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // The SDK side of this pair has no request or response prefix:
                // AppResExtGetDeviceInfoNS maps to plain DeviceInfoNS, and back again.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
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
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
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
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            // The language-data namespaces have rules only for the get request and response and
            // for the set and delete requests. A name under AppResExtSetLanguageDataNS, for
            // instance, matches no rule and comes back unchanged.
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

            // These three namespaces have the same name in both families, so only the library
            // prefix changes.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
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

            // This is the catch-all for the shared Common namespaces and is tested after all the
            // specific rules. Since only the library prefix is swapped, every type below Common
            // keeps its sub-namespace, e.g. Common.ScreenNS.Screen maps to Common.ScreenNS.Screen
            // in the other family.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // A name that matches no rule, such as System.String, is returned unchanged.
            return s;
        }

        /// <summary>
        /// ArrayListを型指定に変換し、返します。
        /// </summary>
        /// <param name="ar"></param>
        /// <returns>NULL:失敗</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB treats as a failed conversion.
            if (ar == null) return null;
            // An empty list skips to the final return null, so an empty source array is reported
            // as a failure rather than as an empty result.
            if (0 < ar.Count)
            {
                object firstItem = null;
                // The element type is taken from the first non-null entry, because null entries
                // carry no type. For the list null, Screen, Screen, the Screen case is chosen.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        firstItem = ar[i];
                        break;
                    }
                }
                // When every entry is null there is no type to build from, so the conversion
                // fails.
                if (firstItem == null) return null;
                // The switch keys on the element's full type name, so only the listed types can be
                // rebuilt as typed arrays. Each element is cast to the chosen type: nulls stay
                // null, but an element of a different type throws InvalidCastException.
                switch (firstItem.GetType().FullName)
                {
                    case "System.String":
                        // The typed array has the list's length and keeps each position, including
                        // the null slots left by elements that failed to convert.
                        string[] as1 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { as1[i] = (string)ar[i]; }
                        return as1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ControlNS.Selection[] a1 = new MessageSetup1_1Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a1[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ControlNS.Selection)ar[i]; }
                        return a1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] b1 = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i]; }
                        return b1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] c1 = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { c1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i]; }
                        return c1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ControlNS.Control[] d1 = new MessageSetup1_1Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { d1[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ControlNS.Control)ar[i]; }
                        return d1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.LinkButtonNS.LinkButton[] a4 = new MessageSetup1_1Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a4[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return a4;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] b4 = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b4[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return b4;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] a5 = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a5[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i]; }
                        return a5;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.CustomSettingNS.CustomSetting[] b5 = new MessageSetup1_1Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b5[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.CustomSettingNS.CustomSetting)ar[i]; }
                        return b5;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] ab1 = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { ab1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i]; }
                        return ab1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] aa1 = new MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { aa1[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i]; }
                        return aa1;

                    // This is the name ConvertFullName gives SDK
                    // Common.CustomSettingNS.CustomSetting elements when bOutFlg is set. That is
                    // why the request-namespace type needs its own case here.
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] a7 = new MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a7[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i]; }
                        return a7;

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ScreenNS.Screen[] a8 = new MessageSetup1_1Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a8[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.ScreenNS.Screen)ar[i]; }
                        return a8;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] b8 = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b8[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i]; }
                        return b8;

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.StatusInfoNS.StatusErrorInfo[] as2 = new MessageSetup1_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { as2[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return as2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] bs2 = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { bs2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return bs2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a10 = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a10[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return a10;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] b10 = new MessageSetup1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b10[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return b10;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a11 = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a11[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return a11;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] b11 = new MessageSetup1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b11[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return b11;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a12 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a12[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return a12;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] b12 = new MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b12[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return b12;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a13 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a13[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return a13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] b13 = new MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b13[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return b13;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] a14 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a14[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return a14;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Queue[] b14 = new MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b14[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return b14;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] a15 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a15[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return a15;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] b15 = new MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b15[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return b15;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] a16 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a16[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return a16;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Operation[] b16 = new MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b16[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return b16;

                    // The language-data namespaces declare their own Control, Selection and
                    // LinkButton types on each side. Each of them needs a case separate from the
                    // Common.ControlNS and Common.LinkButtonNS ones.
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Control[] a17 = new MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a17[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i]; }
                        return a17;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Selection[] a18 = new MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a18[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i]; }
                        return a18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] a19 = new MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a19[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i]; }
                        return a19;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] a20 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a20[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i]; }
                        return a20;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] a21 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a21[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i]; }
                        return a21;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] a22 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a22[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i]; }
                        return a22;

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Control[] a23 = new MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a23[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Control)ar[i]; }
                        return a23;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Selection[] a24 = new MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a24[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i]; }
                        return a24;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.LinkButton[] a25 = new MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a25[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i]; }
                        return a25;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] a26 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a26[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i]; }
                        return a26;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] a27 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a27[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i]; }
                        return a27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] a28 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a28[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i]; }
                        return a28;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] a29 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { a29[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i]; }
                        return a29;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.DetailSettingNS.ControlState[] b29 = new MessageSetup1_1Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { b29[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.Common.DetailSettingNS.ControlState)ar[i]; }
                        return b29;


                    default:
                        break;
                }
            }
            // This return is reached for unlisted element types as well as for an empty list.
            return null;
        }


        /// <summary>
        /// プロパティのオブジェクトを返します。
        /// </summary>
        /// <param name="target">指定文字列</param>
        /// <param name="obj"></param>
        /// <returns>NULL=要素が見つからない</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Holds each object reached along the path; objs[i - 1] owns the property named by
            // segment i.
            ArrayList objs = new ArrayList();
            //指定項目で共通化で指定文字列を分割
            string[] strs = target.Split('.');
            objs.Add(obj);
            // Segment 0 names the root type and is skipped. For Foo.Bar.Baz the loop reads obj.Bar
            // and then Bar.Baz, while a single-segment path returns obj itself.
            for (int i = 1; strs.Length > i; i++)
            {
                // The property is looked up on the runtime type of the current object, so one path
                // works for either type family as long as the property names agree.
                PropertyInfo pInfo = objs[i - 1].GetType().GetProperty(strs[i]);
                if (pInfo == null)
                {
                    //要素が見つからない
                    return null;
                }
                // The value is read with no index arguments, so every segment must name an
                // ordinary, non-indexed property.
                object newObj = pInfo.GetValue(objs[i - 1], null);
                // A null along the way ends the walk. A missing property and a missing sub-object
                // therefore both give null, and AToB then reports nothing to copy.
                if (newObj == null)
                {
                    //要素が見つからない
                    return null;
                }
                objs.Add(newObj);
            }
            return objs[objs.Count - 1];
        }


        /// <summary>
        /// 型によるインスタンス生成
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings and network credentials are created here directly rather than by a factory.
            // AToB later replaces any System.* instance with the source value itself.
            if (typeName == "System.String") { return ""; }
            if (typeName == "System.Net.NetworkCredential") { return new System.Net.NetworkCredential(); }
            // A message-library name is translated by ConvertFullName and passed to the Instance
            // factory resolved in this namespace. Any other name is translated the same way and
            // passed to the MessageSetup1_1Library factory, so the factory always receives the
            // name from the opposite family.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_1Library"))
            {
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageSetup1_1Library.Instance messageFactory = new MessageSetup1_1Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// objが配列の場合は配列の参照を返します。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // A null input gives null.
            if (obj == null) return null;
            // An array whose type name starts with "System.", such as System.String[], is cast
            // straight to object[] through array covariance. This cast succeeds only for arrays of
            // reference types.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.") return (object[])obj;
            // A library array goes to a factory's Separate, with the factory chosen by the array's
            // own type name. AToB iterates over whatever Separate returns.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_1Library"))
            {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                MessageSetup1_1Library.Instance messageFactory = new MessageSetup1_1Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// 値の設定をします。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            //対象オブジェクトをプロパティにあるオブジェクトに変換
            ArrayList objs = new ArrayList();
            // objs grows by one owner per path segment. When the last segment is reached,
            // objs[objs.Count - 1] is the object whose property gets assigned.
            objs.Add(obj);
            PropertyInfo pInfo = null;
            // As in GetTargetObject, segment 0 is the root type name. A path with only one segment
            // assigns nothing and still returns true.
            for (int i = 1; str.Length > i; i++)
            {
                pInfo = objs[i - 1].GetType().GetProperty(str[i]);
                if (pInfo == null)
                {
                    //要素が見つからない
                    return false;
                }
                // Only the last segment is assigned, and intermediate objects are read, not
                // created. A null intermediate object returns false.
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws if the property has no setter or if Value's
                    // type does not fit the property. The converted value must therefore already
                    // be of the target family's type.
                    pInfo.SetValue(objs[objs.Count - 1], Value, null);
                }
                else
                {
                    object newObj = pInfo.GetValue(objs[i - 1], null);
                    if (newObj == null)
                    {
                        return false;
                    }
                    objs.Add(newObj);
                }
            }
            // True only means the path resolved and the assignment ran; CopyTo does not look at
            // the result.
            return true;
        }

        /// <summary>
        /// 対象項目の値をinputからoutputにコピーする
        /// </summary>
        /// <param name="bTo">msgからsdkにコピーかどうか</param>
        /// <param name="table">対象項目</param>
        /// <param name="input">入力</param>
        /// <param name="output">出力</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must exist, because every row reads from input and may write into output.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            int inputLoc = 0;
            int outputLoc = 0;

            // bTo picks the columns. When it is true, column 1 is the source path and column 0 the
            // target; otherwise it is the reverse. For the row {"Out.A", "In.A"} with bTo true,
            // In.A is read from input and written to Out.A in output.
            if (bTo)
            {
                inputLoc = 1;
            }
            else
            {
                outputLoc = 1;
            }

            // table.Length counts every cell, so dividing by 2 gives the row count for a
            // two-column table. Three rows give a Length of 6 and three iterations.
            for (int i = 0; i < table.Length / 2; i++) //i列分ループ
            {
                //値の取得
                object input_ = GetTargetObject(table[i, inputLoc], input);
                object output_ = null;

                // A row is applied only when the first segment of its target path equals the
                // output object's short type name. This lets one table hold paths for several root
                // types, with each call using just its own rows. The first segment of the source
                // path is not checked.
                if (output.GetType().Name == table[i, outputLoc].Split('.')[0])
                {
                    //値の取得
                    output_ = GetTargetObject(table[i, outputLoc], output);
                    // When AToB returns true, it has assigned output_ a newly built value, so the
                    // value just read from output is replaced rather than merged into. A false
                    // return, e.g. for a null source, leaves the target property as it was.
                    if (AToB(input_, ref output_))
                    {
                        //値の設定
                        SetValue(output, table[i, outputLoc].Split('.'), output_);
                    }
                }
            }
        }

        /// <summary>
        /// objAの値をobjBにコピーする
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source fails without touching objB. In the property loop below, that leaves
            // the target property with the value it already had.
            if (objA != null)
            {
                //配列かどうか？
                if (objA.GetType().IsArray)
                {
                    //配列
                    ArrayList ar = new ArrayList();
                    object[] objsA = SeparateObject(objA);
                    foreach (object obj in objsA)
                    {
                        object convertedElement = null;
                        if (this.AToB(obj, ref convertedElement)) { ar.Add(convertedElement); }
                        else { ar.Add(null); }
                    }
                    // The typed array is chosen from the first converted element's type. If
                    // ToArrayObject returns null (empty list, all entries null, or an unlisted
                    // type), the whole array counts as failed.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The target is always a new instance, named from the source's full type name
                    // as translated in InstanceObject. Whatever objB held on entry is discarded.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    if ((null == objA.GetType()) || (null == objB.GetType()))
                    {
                        return false;
                    }

                    // Properties are copied only when the short type names match, e.g.
                    // AppResExtGetApplicationListNS.ApplicationRegistration and
                    // ResGetApplicationListNS.ApplicationRegistration. If the names differ, the
                    // fresh instance is still returned with true and holds only its defaults.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        //文字列も対処しない
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // System.* values, strings included, are not duplicated: objB becomes
                            // the same reference as objA. The instance InstanceObject built, such
                            // as "" for a string or a new NetworkCredential, is dropped.
                            objB = objA;
                            return true;
                        }
                        // Each public property of the source is matched by name on the target, and
                        // source properties the target lacks are skipped.
                        foreach (PropertyInfo pInfo in objA.GetType().GetProperties())
                        {
                            PropertyInfo pInfo2 = objB.GetType().GetProperty(pInfo.Name);
                            if (pInfo2 != null)
                            {
                                // The target's current value is passed in, but the recursive call
                                // builds its own replacement, so this variable only receives the
                                // result.
                                object objB2 = pInfo2.GetValue(objB, null);

                                // When a child conversion fails, for example because the source
                                // property is null, the target property keeps the value the fresh
                                // instance gave it.
                                if (AToB(pInfo.GetValue(objA, null), ref objB2))
                                {
                                    pInfo2.SetValue(objB, objB2, null);
                                }
                            }
                        }
                    }
                    // Reached both after a property-by-property copy and when the type names did
                    // not match.
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
