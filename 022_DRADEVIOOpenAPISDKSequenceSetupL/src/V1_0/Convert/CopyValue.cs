/*
 * Copies data by reflection between two parallel families of object types, one under
 * DRADEVIO.OpenAPISDK.MessageSetup1_0Library and one under
 * DRADEVIO.OpenAPISDK.SequenceSetupLibrary. CopyTo walks a table of dotted property paths: it
 * reads each source value with GetTargetObject, converts it with AToB and writes the result back
 * with SetValue. AToB maps each object's full type name to its counterpart with ConvertFullName
 * and builds a fresh counterpart through one of two Instance factories. It then recurses into
 * same-named public properties, while arrays are split by SeparateObject and rebuilt as typed
 * arrays by ToArrayObject. The header prefixes chosen by the constructor steer every name mapping,
 * and the two public flags add exact mappings for the custom-setting types, so all of them must be
 * set before copying.
 */
using System;
using System.Collections;
using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// An instance's only state is the two name prefixes and the two flags, and every conversion
    /// reads them, so changing a flag between calls changes how later type names map.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Prefix of message-library type names, either the IF or the Define sub-namespace.
        /// ConvertFullName joins it to each namespace name it matches or produces, so it fixes
        /// which sub-namespace the mappings apply to.
        /// </summary>
        private String strMessageHeader;
        /// <summary>
        /// Matching prefix for the SequenceSetupLibrary side. It ends in the same sub-namespace as
        /// strMessageHeader, since each rule in ConvertFullName swaps one prefix for the other.
        /// </summary>
        private String strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS instead of to
        /// ReqSetCustomControlNS; set it before calling CopyTo or AToB.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same as bOutFlg but for the ControlList and CustomSetting types of
        /// AppResExtGetCustomControlNS, which otherwise map to ResGetCustomControlNS.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Chooses the Define or the IF sub-namespace for both prefixes; the two flags are not
        /// assigned here and keep the C# default of false.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Gives IF prefixes on both sides and both flags cleared, the same state as the other
        /// constructor called with false.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one library to its counterpart in the other, in either
        /// direction, and returns it unchanged if no rule matches. The flag blocks compare whole
        /// names. The remaining rules are tested in order, each as a substring anywhere in s, and
        /// the first hit replaces every occurrence of that prefix and returns. Example with IF
        /// prefixes: "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetIconNS.X" contains
        /// the AppReqExtGetIconNS prefix and becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.X".
        /// </summary>
        private String ConvertFullName(String s)
        {
            // These are exact-name rules, so a name with anything appended, such as an array
            // suffix, fails them and falls through to the substring rules. Without the flag,
            // ...MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting reaches the
            // ReqSetCustomControlNS rule and becomes
            // ...SequenceSetupLibrary.IF.ReqSetCustomControlNS.CustomSetting. With the flag set,
            // it becomes ...SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting.
            if (bOutFlg)
            {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                // The reverse direction sends an SDK Common.CustomSettingNS name back into
                // AppReqExtSetCustomControlNS. Without the flag, that name would only meet the
                // generic Common rule at the end and land in the message library's
                // Common.CustomSettingNS.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
            }
            // This block is tested only when the bOutFlg block did not return. If both flags are
            // set, SDK-side Common.CustomSettingNS names go to AppReqExtSetCustomControlNS and the
            // last two tests here are not reached.
            if (bOutFlg2)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
            }

            // Each pair tests the message-side prefix first and then the SDK-side one. Replace
            // swaps every occurrence of the matched prefix and keeps the rest of the name, so
            // "...AppReqExtSetApplicationNS.Y[]" keeps its "Y[]" tail. Here the namespace is
            // renamed as well: AppReqExtSetApplicationNS on the message side is
            // ReqApplicationRegistrationNS on the SDK side.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");

            // Because the tests are substring tests, an earlier rule could swallow a later, longer
            // name. That does not happen here: "AppReqExtSetApplicationNS" is not a prefix of
            // "AppReqExtSetApplicationDetailsNS", because the letters after
            // "AppReqExtSetApplication" differ.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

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

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");

            // Names ending in AppResExtGetCustomControlNS.ControlList or .CustomSetting reach this
            // rule only when bOutFlg2 is off, since the flag block above returns first for those
            // exact names.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");

            // Message-side AppResExtGetDeviceInfoNS maps to SDK DeviceInfoNS, which has no Res
            // prefix. The reverse test therefore matches any SDK name containing the header
            // followed by "DeviceInfoNS".
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");

            // As with the response rule, ControlList and CustomSetting in this namespace get here
            // only when bOutFlg is off.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            
            // From here on, the namespace keeps its name on both sides and only the header prefix
            // is swapped.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");

            // Catch-all for the shared Common subtree, such as Common.ScreenNS.Screen or
            // Common.ControlNS.Control. As a prefix test it would also match
            // ...CommonLibrarySettingNS, which the rule above already maps with the same result.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");

            // No rule matched, so names outside both headers (such as "System.String") and names
            // under the other sub-namespace pass through unchanged.
            return s;
        }

        /// <summary>
        /// Turns a list of converted elements into an array typed after the first non-null element,
        /// so that PropertyInfo.SetValue can assign it to a property of that array type. Null
        /// entries stay as null slots, keeping the same indexes as the source array. Returns null
        /// for a null or empty list, a list of only nulls, or an element type not listed in the
        /// switch; AToB treats that null as a failed copy.
        /// </summary>
        private Object ToArrayObject(ArrayList ar)
        {
            if (ar == null) return null;
            if (0 < ar.Count)
            {
                // The scan looks for the first non-null element because AToB stores failed
                // conversions as null, and such entries may lead the list.
                Object o = null;
                for (int i = 0; i < ar.Count; i++)
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                if (o == null) return null;
                // Every non-null element must have the same type as the first one; an element of a
                // different type makes the cast in the copy loop throw InvalidCastException.
                switch (o.GetType().FullName)
                {
                    // Each case builds an array of exactly ar.Count entries and casts every entry.
                    // A list of 3 with a null at index 0 gives a three-element array whose slot 0
                    // is null.
                    case "System.String":
                        string[] a0 = new string[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a0[j] = (string)ar[j];
                        return a0;
                    // Cases come in pairs, one per library, because AToB converts in either
                    // direction and the elements are already of the target library's type when
                    // this runs.
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Selection[] a1 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a1[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Selection)ar[j];
                        return a1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] a2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a2[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[j];
                        return a2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] a3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a3[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[j];
                        return a3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Control[] a4 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a4[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ControlNS.Control)ar[j];
                        return a4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.LinkButtonNS.LinkButton[] a5 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a5[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.LinkButtonNS.LinkButton)ar[j];
                        return a5;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] a6 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a6[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[j];
                        return a6;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] a7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a7[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[j];
                        return a7;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.CustomSettingNS.CustomSetting[] a8 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a8[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.CustomSettingNS.CustomSetting)ar[j];
                        return a8;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] a9 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a9[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[j];
                        return a9;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] a10 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a10[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[j];
                        return a10;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] a11 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a11[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[j];
                        return a11;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ScreenNS.Screen[] a12 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a12[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.ScreenNS.Screen)ar[j];
                        return a12;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] a13 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a13[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[j];
                        return a13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.StatusInfoNS.StatusErrorInfo[] a14 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a14[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[j];
                        return a14;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] a15 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a15[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[j];
                        return a15;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a16 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a16[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[j];
                        return a16;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a17 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a17[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[j];
                        return a17;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a18 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a18[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[j];
                        return a18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a19 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a19[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[j];
                        return a19;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a20 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a20[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[j];
                        return a20;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a21 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a21[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[j];
                        return a21;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a22 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a22[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[j];
                        return a22;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a23 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a23[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[j];
                        return a23;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] a24 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a24[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[j];
                        return a24;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] a25 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a25[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[j];
                        return a25;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] a26 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a26[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[j];
                        return a26;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] a27 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a27[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[j];
                        return a27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] a28 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a28[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[j];
                        return a28;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] a29 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            a29[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[j];
                        return a29;
                    // Language-data types are namespace-specific on both sides
                    // (AppReqExtSetLanguageDataNS and AppResExtGetLanguageDataNS for messages,
                    // ReqSetLanguageDataNS and ResGetLanguageDataNS for the SDK), so each needs
                    // its own case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Control[] b0 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b0[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Control)ar[j];
                        return b0;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Selection[] b1 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b1[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[j];
                        return b1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] b2 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b2[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[j];
                        return b2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] b3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b3[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[j];
                        return b3;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] b4 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b4[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[j];
                        return b4;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] b5 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b5[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[j];
                        return b5;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Control[] b6 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b6[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Control)ar[j];
                        return b6;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Selection[] b7 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b7[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.Selection)ar[j];
                        return b7;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.LinkButton[] b8 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b8[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[j];
                        return b8;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] b9 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            b9[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[j];
                        return b9;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] c0 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            c0[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[j];
                        return c0;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] c1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            c1[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[j];
                        return c1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] c2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            c2[j] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[j];
                        return c2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.DetailSettingNS.ControlState[] c3 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                            c3[j] = (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.Common.DetailSettingNS.ControlState)ar[j];
                        return c3;
                    // An unlisted element type falls out of the switch to the null result below,
                    // so a new array-valued type can only be copied once it has a case here.
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties and returns the value at its
        /// end. The first segment is skipped because it names the root type, which CopyTo checks
        /// against output. So "Foo.Bar.Baz" yields obj.Bar.Baz, and a one-segment path yields obj
        /// itself. Any missing property or null value along the way gives null.
        /// </summary>
        private Object GetTargetObject(String target, Object obj)
        {
            // Keeps every object visited; entry i is the owner of the property named by segment i
            // + 1.
            ArrayList a = new ArrayList();
            String[] s = target.Split('.');
            a.Add(obj);
            // Starts at index 1 so that the root segment is never looked up as a property.
            for (int i = 1; i < s.Length; i++)
            {
                // GetProperty matches the name case-sensitively among public properties, so the
                // spelling in the table must match the property exactly.
                PropertyInfo pInfo = a[i - 1].GetType().GetProperty(s[i]);
                if (pInfo == null) return null;
                Object o = pInfo.GetValue(a[i - 1], null);
                // A null value stops the walk even at the last segment, so a null-valued leaf
                // reads the same as a missing path.
                if (o == null) return null;
                a.Add(o);
            }
            return a[a.Count - 1];
        }

        /// <summary>
        /// Creates an empty instance of the counterpart of a type name. Strings and
        /// NetworkCredential are built directly. A message-library name is mapped with
        /// ConvertFullName and created by the unqualified Instance factory. Any other name, whether
        /// an SDK type or another System type, is mapped the same way and handed to the
        /// MessageSetup1_0Library Instance factory.
        /// </summary>
        private Object InstanceObject(String typeName)
        {
            // Only the type matters to AToB here: an empty string lets it compare short names and
            // then take the source string as it is.
            if (typeName == "System.String") return "";
            // NetworkCredential lives under System.Net, so AToB also takes the source reference
            // rather than keeping this new object.
            if (typeName == "System.Net.NetworkCredential") return new NetworkCredential();
            // The factory is chosen by the library of the source name, before conversion;
            // ConvertFullName then turns it into the counterpart name that the factory receives.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_0Library"))
            {
                Instance factory = new Instance();
                return factory.Create(this.ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Instance();
                return messageFactory.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements as object[] so that AToB can convert each one. An
        /// array whose type name starts with "System.", such as string[] ("System.String[]"), is
        /// cast directly, which works for arrays of reference types through array covariance.
        /// Library arrays go to a factory's Separate method, chosen by the same library test as
        /// InstanceObject.
        /// </summary>
        private Object[] SeparateObject(Object obj)
        {
            // Null gives null, though AToB calls this only with a non-null array.
            if (obj == null) return null;
            // The length test keeps Substring from throwing on names shorter than seven
            // characters, the length of "System.".
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
                return (Object[])obj;
            // A message-library array is separated by the unqualified Instance factory, and any
            // other by the MessageSetup1_0Library one.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_0Library"))
            {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value into the property at the end of a dotted path that is already split into
        /// segments, skipping segment 0 as GetTargetObject does. Returns false and writes nothing
        /// when a segment names no property. Returns true after the write, and also for a
        /// one-segment path, where the loop does not run and nothing is written.
        /// </summary>
        private bool SetValue(Object obj, String[] str, Object Value)
        {
            ArrayList a = new ArrayList();
            a.Add(obj);
            PropertyInfo pInfo = null;
            for (int i = 1; i < str.Length; i++)
            {
                pInfo = a[i - 1].GetType().GetProperty(str[i]);
                if (pInfo == null) return false;
                // Segments before the last are only read, to reach the owner of the final
                // property; only the last one is written.
                if (i + 1 == str.Length)
                {
                    // Sets the property on its owner, which is also a[i - 1], since a holds
                    // exactly i entries at step i. PropertyInfo.SetValue throws ArgumentException
                    // if the property has no setter.
                    pInfo.SetValue(a[a.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate value ends the walk with false, and nothing is written.
                    Object o = pInfo.GetValue(a[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    a.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// 指定項目間のコピー処理を行います。
        /// </summary>
        /// <param name="bTo">コピー方向（true: テーブル2列目から1列目へ）</param>
        /// <param name="table">コピー項目テーブル</param>
        /// <param name="input">参照元データ</param>
        /// <param name="output">コピー先データ</param>
        public void CopyTo(Boolean bTo, String[,] table, object input, object output)
        {
            // Both roots are required up front because the path walks and the type check below
            // call GetType on them.
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");
            // Column choice: bTo false reads column 0 and writes column 1, and bTo true reads
            // column 1 and writes column 0, so one table drives both directions.
            int Src = 0; int Dst = 0;
            if (bTo) Src = 1; else Dst = 1;
            // table.Length counts every cell, so dividing by 2 gives the row count; a table of 5
            // rows has Length 10 and runs i from 0 to 4.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A missing or null source gives null, which AToB rejects, so that row leaves
                // output unchanged.
                Object dataS = GetTargetObject(table[i, Src], input);
                Object dataT = null;
                // Rows whose destination path starts with another class name are skipped, which
                // lets one table cover several output types. The comparison uses Name, not
                // FullName, so a destination "ReqX.Body.Text" applies only when output's class is
                // named ReqX, in whatever namespace.
                if (output.GetType().Name == table[i, Dst].Split('.')[0])
                {
                    // AToB replaces dataT with a newly built value. On success, SetValue writes
                    // that value at the destination path; on failure, the destination keeps its
                    // old value.
                    dataT = GetTargetObject(table[i, Dst], output);
                    if (AToB(dataS, ref dataT))
                        SetValue(output, table[i, Dst].Split('.'), dataT);
                }
            }
        }

        /// <summary>
        /// オブジェクトA=>オブジェクトBへコピーを行います。
        /// </summary>
        /// <param name="objA">参照元のオブジェクト</param>
        /// <param name="objB">コピー先のオブジェクト</param>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source returns false and leaves objB as it was; the callers here take false
            // to mean that nothing should be written.
            if (objA != null)
            {
                // Arrays are handled element by element: a recursive call converts each element,
                // and the results are packed into a typed array.
                if (objA.GetType().IsArray)
                {
                    //配列型？
                    ArrayList ar = new ArrayList();
                    Object[] ary = SeparateObject(objA);
                    foreach (Object obj in ary)
                    {
                        Object convertedElement = null;
                        if (AToB(obj, ref convertedElement))
                        {
                            ar.Add(convertedElement);
                        }
                        else
                        {
                            // A failed element is stored as null instead of being dropped, so the
                            // result keeps the source's length and order: [a, null, c] yields [a',
                            // null, c'].
                            ar.Add(null);
                        }
                    }
                    // The result's element type comes from the first converted element that is not
                    // null, so an empty or all-null source array fails here, with objB left null.
                    objB = ToArrayObject(ar);
                    if (objB == null) return false;
                    return true;
                }

                // objB's incoming value is overwritten by a fresh instance of the counterpart
                // type, so a copy never merges into an existing object.
                objB = InstanceObject(objA.GetType().FullName);
                // A null from InstanceObject fails the copy and leaves objB null.
                if (objB == null) return false;
                if (objA.GetType() == null || objB.GetType() == null) return false;
                // Properties are copied only when the source and the new object have the same
                // short class name, such as AppReqExtGetIconNS.X and ReqGetIconNS.X, both named X.
                // If the names differ, the fresh instance is returned with true and no property is
                // copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types such as String are taken over by reference. For a string "abc",
                    // the new empty string is dropped and objB becomes the same "abc" object;
                    // NetworkCredential is shared the same way.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Each public property of the source is matched by name on the target, and
                    // properties the target lacks are skipped.
                    foreach (PropertyInfo pInfo in objA.GetType().GetProperties())
                    {
                        PropertyInfo pInfo1 = objB.GetType().GetProperty(pInfo.Name);
                        if (pInfo1 != null)
                        {
                            // The target's current value is passed in only because the recursion
                            // takes a ref; the recursive call overwrites it whenever the source
                            // value is non-null.
                            Object propertyValue = pInfo1.GetValue(objB, null);
                            // A null source property or a failed conversion leaves the new
                            // instance's own default for that property.
                            if (AToB(pInfo.GetValue(objA, null), ref propertyValue))
                                pInfo1.SetValue(objB, propertyValue, null);
                        }
                    }
                }
                // Reached after the property loop or a name mismatch; a failing property does not
                // fail the whole object.
                return true;
            }
            return false;
        }
    }
}
