/*
 * Copies values between object graphs of two parallel type families, one under
 * DRADEVIO.OpenAPISDK.MessageSetup1_3Library and one under
 * DRADEVIO.OpenAPISDK.SequenceSetupLibrary, by matching public property names through reflection.
 * CopyTo walks a table of dotted paths. For each row it reads the source value with
 * GetTargetObject, converts it with the recursive AToB, and writes it into the target with
 * SetValue. AToB creates each target object by mapping the source type's full name to its
 * counterpart with ConvertFullName and passing that name to a factory in InstanceObject. Arrays
 * are split with SeparateObject and rebuilt as typed arrays by ToArrayObject. The namespace
 * prefixes chosen at construction and the public flags bOutFlg and bOutFlg2 are shared state that
 * steer the name mapping, so the flags must be set before CopyTo or AToB is called.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    //To-Sdk MessageSetupLibrary
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the MessageSetup1_3Library side, either its IF or its Define
        /// namespace. ConvertFullName only recognizes names that contain this prefix directly
        /// followed by one of its listed sub-namespaces.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Matching prefix on the SequenceSetupLibrary side. It must pair with strMessageHeader,
        /// both IF or both Define, because every mapping in ConvertFullName swaps one prefix for
        /// the other.
        /// </summary>
        string strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName maps the AppReqExtSetCustomControlNS ControlList and
        /// CustomSetting types to and from the shared Common.CustomSettingNS types instead of the
        /// ReqSetCustomControlNS ones. It is tested before bOutFlg2.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same switch for the AppResExtGetCustomControlNS ControlList and CustomSetting types. If
        /// both flags are true, SequenceSetupLibrary Common.CustomSettingNS names map back to the
        /// AppReqExt types, because the bOutFlg block is tested first.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// Chooses the Define namespaces when bDefineItems is true and the IF namespaces otherwise.
        /// The two flags keep their default false, so no CustomSetting override applies until a
        /// caller sets them.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems)
            {
                // Both prefixes end with a dot, so the sub-namespace strings appended in
                // ConvertFullName follow it directly.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

         /// <summary>
         /// Parameterless form: IF namespaces with both CustomSetting flags off, the same state as
         /// CopyValue(false).
         /// </summary>
         public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        
        /// <summary>
        /// Returns the counterpart full type name in the other library by replacing the first
        /// matching namespace prefix. Each forward rule is followed by its reverse, so names from
        /// either side are accepted. The checks run in order and the first hit returns. A name that
        /// matches none of them, such as "System.Int32", comes back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            //箱修正：Customをオブジェクト変換しない
            if (bOutFlg)
            {
                // These are exact-match checks. With bOutFlg set,
                // ...MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.CustomSetting becomes
                // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting. The general
                // rules below would instead produce ...IF.ReqSetCustomControlNS.CustomSetting.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";

            }
            //箱修正：Customをオブジェクト変換しない
            if (bOutFlg2)
            {
                // Same exact-match override for the AppResExtGetCustomControlNS types. A
                // SequenceSetupLibrary Common.CustomSettingNS name reaches this block only when
                // bOutFlg is false or its block found no match.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";

            }

            // Substring rules: IndexOf finds the prefix anywhere in s and Replace swaps every
            // occurrence, so the tail of the name, including a trailing "[]", is kept. Example:
            // ...MessageSetup1_3Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration
            // becomes ...SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // Response and request CustomControl names differ in the AppRes or AppReq part
                // right after the header, so neither rule matches the other's names.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // On the SequenceSetupLibrary side this pair has no Res prefix; the device
                // information types sit directly under DeviceInfoNS.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // When bOutFlg is false, AppReqExtSetCustomControlNS.CustomSetting reaches this
                // rule and becomes ReqSetCustomControlNS.CustomSetting.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            // No rule matched. The name is returned as is, which is how System type names pass
            // through InstanceObject to the factory.
            return s;
        }
        
        /// <summary>
        /// Turns an ArrayList of converted elements into a strongly typed array. The element type
        /// is taken from the first non-null element's full type name. A null, empty or all-null
        /// list, or an element type not listed in the switch, yields null, which AToB reports as a
        /// failed conversion.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list is passed through as null rather than becoming an empty array.
            if (ar == null)
                return null;

            // An empty list skips the switch and ends with null, so an empty source array never
            // converts.
            if (0 < ar.Count)
            {
                object obj = null;

                // Null slots stay null in the result, but the element type can only come from a
                // non-null entry. For example, [null, s1, s2] with s1 a Screen picks the type at
                // index 1 and returns a Screen[3] holding {null, s1, s2}.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // Every slot is null, so there is no type to build the array from.
                if (obj == null)
                    return null;

                // The switch matches the exact full name. A listed type yields an array of that
                // type with the same length and order as the list. All cases hold IF-namespace
                // names of both libraries.
                switch (obj.GetType().FullName)
                {
                    // Strings arrive from AToB's System branch as the same references, so a
                    // string[] source is rebuilt as a new string[] holding those strings.
                    case "System.String":
                        {
                            // Each case casts every slot to the case's type, so all non-null
                            // elements must be of the same type as the first one.
                            string[] outObj = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (string)ar[i];
                            }
                            return outObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Selection[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return outObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Control[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return outObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.LinkButtonNS.LinkButton[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.CustomSettingNS.CustomSetting[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ScreenNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ScreenNS.Screen[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.StatusInfoNS.StatusErrorInfo[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Queue[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Operation[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Control[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Selection[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Control[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Selection[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.LinkButton[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] outObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return outObj;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.DetailSettingNS.ControlState[] outObj = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                outObj[i] = (DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return outObj;
                        }

                    // Any other element type, including derived types whose full name is not
                    // listed, falls through to null.
                    default:
                        break;
                }

            }

            // Reached for an empty list or an unlisted element type.
            return null;
        }
        
        /// <summary>
        /// Follows a dotted path from obj through public properties and returns the value at its
        /// end. The first segment names the root type and is skipped, so "Root.A.B" returns obj.A.B
        /// and a path with no dot returns obj itself. A missing property or a null value along the
        /// way yields null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // Holds every object visited, so ar[i - 1] is always the parent of segment i.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            string[] str = target.Split(new char[] { '.' });

            ar.Add(obj);
            PropertyInfo pi;
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty looks up a public property by exact, case-sensitive name on the
                // runtime type, so the path must name properties, not fields.
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                    return null;

                // GetValue is called without index arguments, so each segment must be a plain
                // property, not an indexer.
                object objWork = pi.GetValue(ar[i - 1], null);
                if (objWork == null)
                    return null;

                ar.Add(objWork);
            }

            // The last element added is the value of the final segment, or obj when the loop did
            // not run.
            return ar[ar.Count - 1];
        }
        
        /// <summary>
        /// Creates an empty target object for a source type name. Strings become "" and a
        /// NetworkCredential becomes a new NetworkCredential. Any other name is mapped by
        /// ConvertFullName and passed to a factory's Create. Names containing the
        /// MessageSetup1_3Library namespace go to the Instance class resolved from this namespace;
        /// all others are mapped into MessageSetup1_3Library names and go to that library's
        /// Instance.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // The value is only a placeholder whose type Name matches String. AToB then
                // replaces it with the source string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // Like the string case, this instance only lets AToB's type-name check pass, after
                // which the source credential reference is used as the result.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_3Library"))
            {
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // System names other than the two above, such as System.Int32, reach this branch
                // unchanged by ConvertFullName, so whether they convert depends on what this
                // factory's Create returns for them.
                DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into an object[] of its elements, so AToB can convert them one by one.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            // Null gives null; AToB never passes null here, because it checks objA first.
            if (obj == null)
                return null;

            // The full name of an array whose element type is under System begins with "System.",
            // for example "System.String[]", 15 characters. The length test keeps Substring from
            // failing on names shorter than 7 characters.
            if (7 < obj.GetType().FullName.Length
                && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // The cast relies on array covariance, so it needs reference-type elements such as
                // strings.
                return (object[])obj;
            }

            // Other arrays are split by a factory chosen with the same MessageSetup1_3Library test
            // as in InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup1_3Library"))
            {
                Instance factory = new Instance();
                return factory.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Instance();
                return messageFactory.Separate(obj);
            }
        }

        /// <summary>
        /// Assigns Value to the property at the end of a dotted path, walking the path the same way
        /// as GetTargetObject. The first segment is skipped, intermediate properties must be
        /// non-null, and the last one is set on its parent. Returns false when a property is
        /// missing or an intermediate value is null. With a single-segment path nothing is set and
        /// true is returned.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Chain of visited objects; one object is added per intermediate segment.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();

            ar.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                    return false;

                // On the last segment, ar[ar.Count - 1] is the same object as ar[i - 1]. For
                // {"Root","A","B"}, ar holds obj and obj.A when i is 2, and obj.A.B is assigned.
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws rather than returning false when the property
                    // has no setter or Value's type is not assignable to it.
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are changed in place, so with reference-type parents
                    // the assignment reaches obj without writing each parent back.
                    object objWork = pi.GetValue(ar[i - 1], null);
                    if (objWork == null)
                        return false;
                    ar.Add(objWork);
                }
            }

            // True means the path was walked to its end, not that a value differs from before.
            return true;
        }

        /// <summary>
        /// この関数を呼び出すことで、
        /// ・SDKMessageLibraryと、GUIで扱えるオブジェクト
        /// ・SDKMessageLibraryと、SDKLibraryと
        /// 間で変数をコピーすることができる
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Copies every row of table from input to output. table holds two columns of dotted
            // paths: bTo true reads column 1 from input and writes column 0 into output, false the
            // reverse. The loop runs to table.Length / 2, which counts rows when there are two
            // columns; e.g. 3 rows hold 6 strings and give 3 passes. table is read without a null
            // check.
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");

            // iIn and iOut are the column indexes of the source and target paths; exactly one of
            // them becomes 1.
            int iIn = 0;
            int iOut = 0;

            if (bTo)
            {
                iIn = 1;
            }
            else
            {
                iOut = 1;
            }

            // Example: with bTo false and a row {"Src.A.B", "Dst.C"}, input.A.B is read. Only when
            // output's short type name is "Dst" is the value converted and stored in output.C.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The input path's first segment is skipped, not compared with input's type. A
                // missing property or a null value along the path leaves inputParts null; AToB
                // then returns false and output keeps its current value.
                object inputParts = GetTargetObject(table[i, iIn], input);
                object outputParts = null;

                //同一タイプの場合のみコピー実行
                if (output.GetType().Name == table[i, iOut].Split(new char[] { '.' })[0])
                {
                    // The current target value is fetched, but for a non-null source AToB replaces
                    // it with a new object, so the target property is rebuilt rather than merged.
                    outputParts = GetTargetObject(table[i, iOut], output);

                    // Only a successful conversion is written back; on false, output is left
                    // unchanged for this row.
                    if (AToB(inputParts, ref outputParts))
                    {
                        // SetValue's false result is not checked, so a row whose output path hits
                        // a null intermediate writes nothing.
                        SetValue(output, table[i, iOut].Split(new char[] { '.' }), outputParts);
                    }
                }
            }
        }

        /// <summary>
        /// AからBに変数を受け渡しする
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // Converts objA into an object of the counterpart type, returns it through objB, and
            // returns true on success. A null objA returns false and leaves objB as it was. Any
            // other objA overwrites objB, so the incoming value of objB is never read.
            if (objA != null)
            {
                // Arrays are converted element by element. A failed or null element becomes a null
                // slot, so positions are kept: source {a, null, c} gives target {a', null, c'}.
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();

                    // SeparateObject yields the elements as object[], whatever the array's
                    // declared element type.
                    object[] objArray = SeparateObject(objA);

                    foreach (object objIn in objArray)
                    {
                        object outObj = null;
                        // Each element goes through the full conversion, so nested arrays and
                        // objects are handled by the same rules.
                        if (AToB(objIn, ref outObj))
                        {
                            ar.Add(outObj);
                        }
                        else
                            ar.Add(null);
                    }

                    // The new array's element type comes from the first converted element. If
                    // every element fails, or ToArrayObject does not list the type, the whole
                    // conversion fails.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                        return false;
                    return true;
                }

                // The target starts as a new instance of the counterpart type, created from the
                // source's full name.
                objB = InstanceObject(objA.GetType().FullName);
                // The factory produced nothing for this name, so the value cannot be converted and
                // the caller does not assign it.
                if (objB == null)
                    return false;

                //型が同じかを確認する
                if (objA.GetType() == null || objB.GetType() == null)
                    return false;

                // Properties are copied only when the short type names match, e.g.
                // ...AppResExtGetApplicationListNS.ApplicationRegistration and
                // ...ResGetApplicationListNS.ApplicationRegistration. When they differ, the new
                // instance is returned with true but without any copied values.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types such as String are used as is. The placeholder from
                    // InstanceObject is discarded, and objB becomes the same reference as objA.
                    if (7 < objA.GetType().FullName.Length
                        && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }

                    // Each public property of the source is paired with a same-named property of
                    // the target. Source properties without a counterpart are skipped, and target
                    // properties without a source keep whatever the factory set.
                    foreach (PropertyInfo piObj in objA.GetType().GetProperties())
                    {
                        PropertyInfo pi = objB.GetType().GetProperty(piObj.Name);
                        if (pi != null)
                        {
                            // The target's current value is read because AToB takes it by ref,
                            // though for a non-null source it is replaced.
                            object objWork = pi.GetValue(objB, null);
                            // Recursion follows the object graph property by property. A null
                            // source property makes the call return false, so the target property
                            // keeps its factory value instead of being set to null.
                            if (AToB(piObj.GetValue(objA, null), ref objWork))
                            {
                                // The converted value must be assignable to the target property's
                                // type, and the property needs a setter.
                                pi.SetValue(objB, objWork, null);
                            }
                        }
                    }
                }
                // Reached both after copying properties and when the type names did not match.
                return true;
            }

            // A null source has nothing to convert, so objB is left as the caller passed it.
            return false;
        }
    }
}
