/*
 * Copies data by reflection between two parallel families of classes, the MessageSetup4_9Library
 * types and the SequenceSetupLibrary types. CopyTo walks a two-column table of dotted property
 * paths, reads each source value with GetTargetObject, converts it with AToB and writes it into
 * the destination with SetValue. AToB recreates each object as its counterpart type:
 * InstanceObject maps the full type name through ConvertFullName and asks the target side's
 * factory for an instance, then same-named properties are copied recursively. Arrays are split by
 * SeparateObject and rebuilt as typed arrays by ToArrayObject. The header strings and the two
 * public flags decide which counterpart names ConvertFullName produces, so the flags must be set
 * before copying.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// プロパティのコピー
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// メッセージ側クラスの名前空間ヘッダ
        /// </summary>
        private string strMessageHeader;

        /// <summary>
        /// SDK側クラスの名前空間ヘッダ
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ConvertFullName first maps the two AppReqExtSetCustomControlNS types
        /// ControlList and CustomSetting to and from Common.CustomSettingNS, ahead of the general
        /// rules. It is read on every InstanceObject call, so it must be set before CopyTo or AToB
        /// runs. The constructor that takes a bool leaves it at the default false.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Works like bOutFlg but for the AppResExtGetCustomControlNS pair. It is tested after
        /// bOutFlg, so when both are true the SDK-side Common.CustomSettingNS names map back to the
        /// AppReqExtSetCustomControlNS types and not to the AppResExtGetCustomControlNS ones.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// プロパティのコピー
        /// </summary>
        /// <param name="bDefineItems">インタフェース項目のクラスか否か</param>
        public CopyValue(bool bDefineItems)
        {
            //インタフェース項目のクラスか否か
            if (bDefineItems)
            {
                //インタフェース項目のクラス
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.";
                // Both headers end in the same Define suffix. Each ConvertFullName rule therefore
                // swaps only the library part and the message prefix of a name and keeps the rest
                // of the path as it is.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                //プロトコルが許可する独自項目も含めたクラス
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.";
                // In this mode both headers end in IF., which is the namespace whose element types
                // ToArrayObject lists. Example: with these headers the Common rule turns
                // ...MessageSetup4_9Library.IF.Common.ScreenNS.Screen into
                // ...SequenceSetupLibrary.IF.Common.ScreenNS.Screen.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        // 20130528 ↓
        public CopyValue()
        {
            // The flags start false here, so the special CustomSettingNS mappings stay off until a
            // caller sets them on this instance.
            bOutFlg = false;
            bOutFlg2 = false;
            //プロトコルが許可する独自項目も含めたクラス
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.";
            // Uses the same headers as the bool constructor given false; it differs only in
            // assigning the flags explicitly.
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// フルパスのうち特定部分を変換します
        /// </summary>
        /// <param name="s">フルパス</param>
        /// <returns>特定部分を変換した後のフルパス</returns>
        private string ConvertFullName(string s)
        {
            //20150407 ↓ ResGetCustomControl.ControlList, ResGetCustomControl.CustomSetting(復旧)
            if (bOutFlg)
            {
                // This is exact string equality, not IndexOf as in the general rules, so only
                // these full type names are redirected. A longer name that merely contains them
                // falls through to the general rules.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // Example with IF headers:
                    // ...MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.ControlList becomes
                    // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList. The
                    // AppReqExtSetCustomControlNS rule further down would otherwise give
                    // ...IF.ReqSetCustomControlNS.ControlList.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // Redirects CustomSetting in the same way; without the flag the name would go
                    // to ReqSetCustomControlNS.CustomSetting through the general rule.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // The reverse direction needs its own exact check. Without it, the SDK name
                    // would reach the general Common rule and become the message type
                    // Common.CustomSettingNS.ControlList rather than the
                    // AppReqExtSetCustomControlNS one.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // Reverse mapping for CustomSetting. ToArrayObject has a case for the
                    // resulting AppReqExtSetCustomControlNS.CustomSetting type, so arrays of it
                    // copied from the SDK side can be rebuilt.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // 20130528 ↑

            //20150407 ↓ ResGetCustomControl.ControlList, ResGetCustomControl.CustomSetting(エラー回避修正)
            if (bOutFlg2)
            {
                // This block is reached only when the bOutFlg block did not return. For
                // message-side names the two blocks never compete because their keys differ. The
                // SDK-side checks here take effect only when bOutFlg is false, because the bOutFlg
                // block already returns for the same two SDK names.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // Example:
                    // ...MessageSetup4_9Library.IF.AppResExtGetCustomControlNS.ControlList becomes
                    // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList. The general
                    // AppResExtGetCustomControlNS rule would give
                    // ...IF.ResGetCustomControlNS.ControlList instead.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    // Handles CustomSetting the same way as the ControlList case above. Every
                    // other member of AppResExtGetCustomControlNS still takes the general
                    // ResGetCustomControlNS mapping.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Sends the shared SDK type back to the response-side message type, instead of
                    // letting the Common rule turn it into the message type
                    // Common.CustomSettingNS.ControlList.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // Reverse mapping for CustomSetting. Like every branch here it only returns a
                    // name; InstanceObject then hands that name to the MessageSetup4_9Library
                    // factory, because the incoming SDK name contains no MessageSetup4_9Library
                    // text.
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            //20150407 ↑

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            else if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");



            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");


            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");

            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
                //IF←→Define変換
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
                //IF←→Define変換
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");

            // No rule matched, so the name is returned unchanged. The rules above are tested in
            // order and the first IndexOf hit wins, replacing every occurrence of the matched
            // prefix. Each key ends in "NS", which keeps "ReqGetAccountMapNS" from matching
            // "ReqGetAccountMapConfigurationNS" and "AppReqExtSetApplicationNS" from matching
            // "AppReqExtSetApplicationDetailsNS". The broad "Common" rule has to stay after the
            // specific ones, and after CommonLibrarySettingNS, because any name under
            // strMessageHeader + "Common" would otherwise be caught first. Example:
            // "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtRebootNS.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.X". A new pair must be
            // added in both directions, and above any rule whose key is a prefix of it.
            return s;
        }

        /// <summary>
        /// ArrayListを配列型に変換
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>配列データ</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Turns the ArrayList filled by the array branch of AToB into a strongly typed array,
            // taking the element type from the contents. A null list gives null, which AToB treats
            // as failure.
            if (ar != null)
            {
                // An empty list also gives null, so an empty source array is never rebuilt and the
                // destination property keeps its previous value.
                if (0 < ar.Count)
                {
                    // The element type is read from the first non-null entry, because AToB stores
                    // a null placeholder for each element it could not convert.
                    object o = null;
                    // Scans from index 0, so the leading null placeholders are passed over until a
                    // real element appears.
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // Null entries carry no type information, so they are skipped.
                        if (ar[i] != null)
                        {
                            o = ar[i];
                            // Only the first non-null element decides the type; the rest are not
                            // inspected until the casts below.
                            break;
                        }
                    }
                    // If every entry is null there is no type to go on, and the method falls
                    // through to return null. Each case matches the runtime full name exactly and
                    // allocates an array as long as the whole list, so null entries keep their
                    // positions. Every non-null element must have the same type as the first one,
                    // because each is cast to it; an element of another type makes the cast throw
                    // InvalidCastException.
                    if (o != null)
                        switch (o.GetType().FullName)
                        {
                            // Strings arrive here unchanged because AToB passes System types
                            // through as the same object. Example: the list [null, "a", "b"] gives
                            // a string[3] with null in slot 0 and the two strings after it.
                            case "System.String":
                                string[] str = new string[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    str[i] = (string)ar[i];
                                return str;
                            // Message-side Selection. The list holds these when AToB converted SDK
                            // Common.ControlNS.Selection elements, whose names the Common rule in
                            // ConvertFullName maps into this namespace.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Selection":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Selection[] d1 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Selection)ar[i];
                                return d1;
                            // SDK-side Selection. It comes from converting a message
                            // Common.ControlNS.Selection array in the opposite direction; the
                            // cases come in pairs so that both copy directions can rebuild their
                            // arrays.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] a1 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a1[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                                return a1;
                            // SDK Control array, built when message Common.ControlNS.Control
                            // elements were converted toward the SequenceSetupLibrary side.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] a2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                                return a2;
                            // Message Control array, for copies that start from SDK
                            // Common.ControlNS.Control elements.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Control":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Control[] d2 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d2[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS.Control)ar[i];
                                return d2;
                            // Message LinkButton array, built when SDK
                            // Common.LinkButtonNS.LinkButton elements were converted.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.LinkButtonNS.LinkButton":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.LinkButtonNS.LinkButton[] d3 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d3[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                                return d3;
                            // SDK LinkButton array, the opposite direction of the case above.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] a3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                                return a3;
                            // SDK CustomSetting array. Elements land here from message
                            // Common.CustomSettingNS.CustomSetting through the Common rule. With
                            // bOutFlg or bOutFlg2 set, they also come from the per-message
                            // CustomControl CustomSetting type that the flag redirects.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] a4 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a4[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                                return a4;
                            // Message Common CustomSetting array. It is produced from the SDK type
                            // only when neither flag is set, because either flag redirects that
                            // SDK name to a per-message type.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CustomSettingNS.CustomSetting":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CustomSettingNS.CustomSetting[] d4 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d4[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                                return d4;
                            // SDK ApplicationRegistration from the application-list namespace. The
                            // GetApplicationList rule maps the message
                            // AppResExtGetApplicationListNS name to ResGetApplicationListNS, and
                            // that mapping yields these elements.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] a5 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a5[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                                return a5;
                            // Message AppResExtGetApplicationListNS ApplicationRegistration array,
                            // for copies that start from the SDK ResGetApplicationListNS type.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] d5 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d5[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                                return d5;
                            // Message AppReqExtSetCustomControlNS CustomSetting array. It is
                            // reached when bOutFlg is set and SDK
                            // Common.CustomSettingNS.CustomSetting elements were converted, since
                            // that flag sends the SDK name to this type.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] d6 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d6[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                                return d6;
                            // Message Screen array, for copies that start from SDK
                            // Common.ScreenNS.Screen elements through the Common rule.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScreenNS.Screen":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScreenNS.Screen[] d7 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScreenNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d7[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScreenNS.Screen)ar[i];
                                return d7;
                            // SDK Screen array, for copies from the message side. It is a
                            // different type from the language-data Screen types further down,
                            // which have their own cases.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] a7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a7[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                                return a7;



                            // Message StatusErrorInfo array. The StatusInfoNS rule maps these
                            // names, not the Common rule, because StatusInfoNS sits directly under
                            // the header rather than under Common.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.StatusInfoNS.StatusErrorInfo":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.StatusInfoNS.StatusErrorInfo[] e8 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e8[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                                return e8;
                            // SDK StatusErrorInfo array, rebuilt when message status information
                            // is copied toward the SequenceSetupLibrary side.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] a8 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a8[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                                return a8;
                            // SDK AuthenticationDevice array, for copies from the message side.
                            // This pair and the remaining Common.* pairs rely on the single Common
                            // rule, which swaps only the header.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a9 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a9[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                                return a9;
                            // Message AuthenticationDevice array. The sub-namespace and class name
                            // match the SDK type, so the Name comparison in AToB accepts the
                            // created instance and copies its properties.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] e10 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e10[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                                return e10;
                            // SDK AuthenticationServerInformation array, built from message
                            // Common.AuthenticationInformationNS elements.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a11 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a11[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                                return a11;
                            // Message AuthenticationServerInformation array, for SDK-to-message
                            // copies.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] e12 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e12[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                                return e12;
                            // SDK InterpreterInfo array from PrintFunctionInformationNS, for
                            // copies from the message side.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a13 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a13[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                                return a13;
                            // Message InterpreterInfo array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] e14 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e14[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                                return e14;
                            // SDK RawPortInfo array. Like its neighbours, it is matched by the
                            // full name, so a type with the same simple name elsewhere would not
                            // land here.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a15 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a15[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                                return a15;
                            // Message RawPortInfo array, the opposite direction of the case above.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] e16 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e16[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                                return e16;
                            // SDK Queue array from PrintFunctionInformationNS. Because the match
                            // uses the full name, System.Collections.Queue elements can never
                            // reach this case.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] a17 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a17[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                                return a17;
                            // Message Queue array, for copies from the SDK
                            // PrintFunctionInformationNS type.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Queue":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Queue[] e18 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e18[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                                return e18;
                            // SDK PrinterUri array, built from message PrintFunctionInformationNS
                            // elements.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] a19 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a19[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                                return a19;
                            // Message PrinterUri array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] e20 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e20[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                                return e20;
                            // SDK Operation array from PrintFunctionInformationNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] a21 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a21[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                                return a21;
                            // Message Operation array; this is the last of the
                            // PrintFunctionInformationNS pairs.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Operation":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Operation[] e22 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e22[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                                return e22;

                            // Message AppReqExtSetLanguageDataNS Control array. It is reached when
                            // SDK ReqSetLanguageDataNS.Control elements were converted, through
                            // the SetLanguageData rule. It is a different type from
                            // Common.ControlNS.Control, so it needs its own case.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Control":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Control[] e23 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e23[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                                return e23;
                            // Message AppReqExtSetLanguageDataNS Selection array, the
                            // language-data counterpart of the Common Selection case.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Selection":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Selection[] f1 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    f1[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                                return f1;
                            // Message AppReqExtSetLanguageDataNS LinkButton array, for copies that
                            // start from SDK ReqSetLanguageDataNS.LinkButton.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] e25 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e25[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                                return e25;
                            // SDK ReqSetLanguageDataNS Control array, for copies from the message
                            // AppReqExtSetLanguageDataNS side.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] a26 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a26[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                                return a26;
                            // SDK ReqSetLanguageDataNS Selection array.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] a27 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a27[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                                return a27;
                            // SDK ReqSetLanguageDataNS LinkButton array, closing the set-request
                            // language-data group.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] a28 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a28[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                                return a28;
                            // Message AppResExtGetLanguageDataNS Control array. The
                            // GetLanguageData rule links it to SDK ResGetLanguageDataNS.Control,
                            // which is the source of the elements when this case is reached.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Control":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Control[] a29 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a29[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                                return a29;
                            // Message AppResExtGetLanguageDataNS Selection array, for copies from
                            // SDK ResGetLanguageDataNS.Selection.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Selection":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Selection[] d30 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d30[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                                return d30;
                            // Message AppResExtGetLanguageDataNS LinkButton array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.LinkButton[] d31 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d31[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                                return d31;
                            // SDK ResGetLanguageDataNS Control array, for copies from the message
                            // response type.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] a32 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a32[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                                return a32;
                            // SDK ResGetLanguageDataNS Selection array.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] a33 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a33[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                                return a33;
                            // SDK ResGetLanguageDataNS LinkButton array, closing the get-response
                            // language-data group.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] a34 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a34[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                                return a34;
                            // SDK ControlState array from Common.DetailSettingNS, for copies from
                            // the message side.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] a35 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a35[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                                return a35;
                            // Message ControlState array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ControlState":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ControlState[] d36 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d36[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                                return d36;


                            // SDK DocumentAccount array from Common.DocumentAccountListNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] a37 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a37[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                                return a37;
                            // Message DocumentAccount array, the opposite direction of the case
                            // above.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentAccountListNS.DocumentAccount[] e38 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e38[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                                return e38;
                            // SDK SpecialAddressAccount array from
                            // Common.SpecialAddressAccountListNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] a39 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a39[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                                return a39;
                            // Message SpecialAddressAccount array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] e40 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e40[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                                return e40;
                            // SDK ScanDocumentAccount array from Common.AccountMapNS. Its name is
                            // mapped by the Common rule, not by the AccountMap request rules,
                            // because it lives under Common.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] a41 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a41[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                                return a41;
                            // Message ScanDocumentAccount array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.ScanDocumentAccount[] e42 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e42[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                                return e42;

                            // SDK ShortCut array from Common.ShortCutListNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] a43 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a43[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                                return a43;
                            // Message ShortCut array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ShortCutListNS.ShortCut":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ShortCutListNS.ShortCut[] e44 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e44[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                                return e44;
                            // SDK ScreenParts array from Common.DetailSettingNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] a45 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a45[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                                return a45;
                            // Message ScreenParts array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenParts":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenParts[] e46 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e46[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                                return e46;
                            // SDK Screen array from ResGetLanguageDataNS. It is separate from
                            // Common.ScreenNS.Screen because the full names differ, even though
                            // both classes are called Screen.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] a47 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a47[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                                return a47;
                            // Message AppResExtGetLanguageDataNS Screen array, for copies from the
                            // SDK get-response type.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Screen":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Screen[] e48 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e48[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                                return e48;
                            // SDK ReqSetLanguageDataNS Screen array, for copies from the message
                            // set-request type.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] a49 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a49[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                                return a49;
                            // Message AppReqExtSetLanguageDataNS Screen array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Screen":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Screen[] e50 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e50[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                                return e50;

                            // SDK ReqSetLanguageDataNS ScreenListScreen array, mapped through the
                            // SetLanguageData rule.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] a51 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a51[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                                return a51;
                            // Message AppReqExtSetLanguageDataNS ScreenListScreen array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] e52 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e52[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                                return e52;
                            // SDK ReqSetLanguageDataNS ScreenListLinkButton array.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] a53 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a53[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                                return a53;
                            // Message AppReqExtSetLanguageDataNS ScreenListLinkButton array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] e54 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e54[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                                return e54;
                            // SDK ScreenPartsControl array from Common.DetailSettingNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] a55 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a55[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                                return a55;
                            // Message ScreenPartsControl array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenPartsControl[] e56 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e56[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                                return e56;

                            // SDK DocumentSize array from Common.DocumentSizeListNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] a57 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a57[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                                return a57;
                            // Message DocumentSize array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentSizeListNS.DocumentSize":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentSizeListNS.DocumentSize[] e58 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e58[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                                return e58;
                            // SDK SpecialAddress array from Common.SpecialAddressListNS. It is a
                            // different type from SpecialAddressAccount above, and the exact
                            // full-name match keeps the two apart.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] a59 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a59[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                                return a59;
                            // Message SpecialAddress array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressListNS.SpecialAddress[] e60 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e60[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                                return e60;
                            // SDK MediaInfo array from Common.MediaInfoNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] a61 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a61[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                                return a61;
                            // Message MediaInfo array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.MediaInfoNS.MediaInfo":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.MediaInfoNS.MediaInfo[] e62 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e62[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                                return e62;
                            // SDK InputDevice array from Common.InputDeviceInformationNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] a63 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a63[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                                return a63;
                            // Message InputDevice array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.InputDeviceInformationNS.InputDevice":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.InputDeviceInformationNS.InputDevice[] e64 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e64[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                                return e64;
                            // SDK FaxMap array from Common.AccountMapNS, which goes through the
                            // Common rule like ScanDocumentAccount.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] a65 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a65[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                                return a65;
                            // Message FaxMap array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxMap":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxMap[] e66 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e66[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                                return e66;
                            // SDK FaxDocumentAccount array from Common.AccountMapNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] a67 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a67[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                                return a67;
                            // Message FaxDocumentAccount array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxDocumentAccount[] e68 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e68[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                                return e68;
                            // SDK Group array from Common.RemainingContentAreaNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] d69 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    d69[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                                return d69;
                            // Message Group array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.RemainingContentAreaNS.Group":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.RemainingContentAreaNS.Group[] e70 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e70[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                                return e70;
                            // SDK BrowserCertificateDetails array from
                            // Common.BrowserCertificateDetailsNS, as distinct from the per-request
                            // BrowserCertificate namespaces mapped by their own rules.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] a71 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a71[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                                return a71;
                            // Message BrowserCertificateDetails array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] e72 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e72[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                                return e72;
                            // SDK GeneralDocumentAccount array from
                            // Common.GeneralDocumentAccountListNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] a73 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a73[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                                return a73;
                            // Message GeneralDocumentAccount array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] e74 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e74[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                                return e74;
                            // SDK ApplicationGroupingSetting array from
                            // Common.ApplicationGroupingSettingNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] a75 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a75[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                                return a75;
                            // Message ApplicationGroupingSetting array.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] e76 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e76[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                                return e76;
                            // This ApplicationRegistration has the same class name as the
                            // ResGetApplicationListNS type above. Only the full name tells the two
                            // apart, so each needs its own case.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] a77 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a77[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                                return a77;
                            // Message Common.ApplicationGroupingSettingNS ApplicationRegistration
                            // array, for copies from the SDK side.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] e78 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e78[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                                return e78;
                            // Message SingleSignOnSetting array from
                            // Common.SingleSignOnSettingListNS; in this pair the message case
                            // comes before the SDK one, which makes no difference to matching.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] e79 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    e79[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                                return e79;
                            // SDK SingleSignOnSetting array, for copies from the message side.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] a80 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a80[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                                return a80;
                            // SDK PageSeparation array from Common.ScanFunctionInformationNS.
                            case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] a81 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a81[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                                return a81;
                            // Message PageSeparation array, the last listed element type.
                            case "DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScanFunctionInformationNS.PageSeparation":
                                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScanFunctionInformationNS.PageSeparation[] a82 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                    a82[i] = (DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                                return a82;
                        }
                }
            }
            // This null is the result for a null or empty list, a list of only nulls, and any
            // element type with no case above, including Define-namespace types and System types
            // other than String. AToB turns it into false, and the destination array property is
            // not written.
            return null;
        }

        /// <summary>
        /// オブジェクトからターゲットのオブジェクトを取得
        /// </summary>
        /// <param name="target">ターゲット文字列</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>ターゲットのオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Holds the chain of objects visited. Entry i is the value reached after i path
            // segments, and entry 0 is obj.
            ArrayList output = new ArrayList();

            //.を削除
            string[] property = target.Split(new char[] { '.' });

            // Segment 0 of the path names the root type and is never looked up; CopyTo checks it
            // against the output type name instead.
            output.Add(obj);

            //プロパティを取得
            for (int index = 1; index < property.Length; ++index)
            {
                // Each property is looked up on the runtime type of the previous value, so a path
                // can reach members declared only on a derived type. Example: the path Root.A.B on
                // obj yields obj.A.B after two steps.
                System.Reflection.PropertyInfo info = output[index - 1].GetType().GetProperty(property[index]);
                if (info == null)
                {
                    // A segment that is not a public property ends the walk with null, which AToB
                    // treats as nothing to copy.
                    return null;
                }
                // Reads with no index arguments, so a path can name only plain, non-indexed
                // properties.
                object objController = info.GetValue(output[index - 1], null);
                // A null value anywhere in the chain also gives null, and the caller cannot tell
                // this apart from a missing property.
                if (objController == null)
                    return null;

                // Stored so that the next segment is looked up on this value.
                output.Add(objController);
            }

            // Returns the last visited value; for a path with a single segment this is obj itself.
            return output[output.Count-1];
        }

        /// <summary>
        /// オブジェクトのインスタンスを生成
        /// </summary>
        /// <param name="typeName">型名</param>
        /// <returns>オブジェクトのインスタンス</returns>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty string. AToB uses this value only to compare type names and
            // then passes the source string through unchanged.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A fresh NetworkCredential is created the same way. Because its full name starts
                // with System., AToB then replaces it with the source object itself, so the
                // credential is shared and not copied.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_9Library"))
            {
                // Names that contain the message library are converted toward the
                // SequenceSetupLibrary side, and the Instance factory resolved from this namespace
                // is asked for the converted name. Example:
                // ...MessageSetup4_9Library.IF.AppResExtGetIconNS.X is requested as
                // ...SequenceSetupLibrary.IF.ResGetIconNS.X.
                Instance factory = new Instance();
                return factory.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name goes to the MessageSetup4_9Library factory, including
                // SequenceSetupLibrary types and System types other than the two above. A name
                // that no ConvertFullName rule matches is passed unchanged, and a null result from
                // the factory makes AToB fail for this value.
                DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Instance();
                return messageFactory.Create(ConvertFullName(typeName));
            }
        }


        /// <summary>
        /// オブジェクトを分解
        /// </summary>
        /// <param name="obj">分解するオブジェクト</param>
        /// <returns>分解されたオブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            // Splits an array into its elements for the array branch of AToB. A null input gives
            // null.
            if (obj != null)
            {
                // The length guard keeps Substring(0, 7) from throwing on short names.
                if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // System arrays such as string[] are returned by a plain cast to object[],
                    // which works for arrays of reference types through array covariance.
                    return (object[])obj;
                }
                else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_9Library"))
                {
                    Instance factory = new Instance();
                    // Arrays of message-library types go to the Instance factory of this
                    // namespace, the same factory InstanceObject uses when creating their
                    // counterparts.
                    return factory.Separate(obj);
                }
                else
                {
                    DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Instance messageFactory = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Instance();
                    // Every other array, SequenceSetupLibrary arrays included, is split by the
                    // MessageSetup4_9Library factory.
                    return messageFactory.Separate(obj);
                }
            }
            else
            {
                // AToB never calls this with null, because it returns early for a null source.
                return null;
            }
        }

        /// <summary>
        /// オブジェクトの特定のプロパティに値を設定する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">設定したいオブジェクトのプロパティパス</param>
        /// <param name="Value">設定する値</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks str the same way GetTargetObject walks its path, skipping segment 0, but
            // writes at the last segment instead of reading. The result tells whether the write
            // happened, and CopyTo ignores it.
            ArrayList output = new ArrayList();
            output.Add(obj);

            System.Reflection.PropertyInfo info = null;

            //コントローラの設定
            for (int index = 1; index < str.Length; ++index)
            {
                // Looked up on the runtime type of the object reached so far.
                info = output[index - 1].GetType().GetProperty(str[index]);
                if (info == null)
                {
                    // A missing property aborts with false before anything is written.
                    return false;
                }
                // Only the last segment is written; the segments before it only navigate.
                if (index + 1 == str.Length)
                {
                    // Here output[output.Count - 1] is the same object as output[index - 1],
                    // because one entry is added per step. The property must be writable and
                    // accept the type of Value, or reflection throws. Example: the path Root.A.B
                    // sets obj.A.B to Value.
                    info.SetValue(output[output.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are never created along the way.
                    object objController = info.GetValue(output[index - 1], null);
                    if (objController == null)
                    {
                        // If an intermediate object is null, the method stops with false and the
                        // destination keeps its old value.
                        return false;
                    }
                    // Becomes the object on which the next segment is looked up.
                    output.Add(objController);
                }
            }

            // Also reached for a one-segment path, where the loop never runs and nothing is set,
            // so the root object itself is never replaced.
            return true;
        }

        /// <summary>
        /// プロパティをコピーする
        /// </summary>
        /// <param name="bTo">
        /// true:変換前のクラスから変換後のクラスにコピーする
        /// false:変換後のクラスから変換前のクラスにコピーする
        /// </param>
        /// <param name="table">コピーするプロパティの関係</param>
        /// <param name="input">コピー(変換)させる元のクラス</param>
        /// <param name="output">変換された後のクラス</param>
        public void CopyTo(bool bTo, string [,] table, object input, object output)
        {
            // A null input or output is rejected up front; after these checks, a path that fails
            // to resolve only skips its own row.
            if (input == null)
                throw new ArgumentNullException("input");

            if (output == null)
                throw new ArgumentNullException("output");

            // SideA is the table column read from input, and SideB is the column written to
            // output.
            int SideA = 0;
            int SideB = 0;

            // bTo true reads column 1 and writes column 0; false reads column 0 and writes column
            // 1. Example: the row {"Out.A", "In.B"} with bTo true copies input.B into output.A
            // when output's type is named Out.
            if (bTo) SideA = 1; else SideB = 1;

            //プロパティの数回す
            for (int index = 0; index < table.Length / 2; ++index)
            {
                // table.Length counts every cell, so for a two-column table the loop runs once per
                // row: 3 rows give 6 / 2 = 3 passes. The first segment of the source path is not
                // checked against the input type, and a source path that fails to resolve yields
                // null, so the row copies nothing.
                object objA = GetTargetObject(table[index, SideA], input);
                object objB = null;

                // Rows whose destination path starts with a name other than the simple type name
                // of output, without its namespace, are skipped. This lets one table cover several
                // output classes.
                if (output.GetType().Name == table[index, SideB].Split(new char[] { '.' })[0])
                {
                    // Reads the current destination value. AToB overwrites objB whenever objA is
                    // non-null; when objA is null, AToB returns false and this value is left
                    // untouched.
                    objB = GetTargetObject(table[index, SideB], output);
                    if (AToB(objA, ref objB)){
                        // Writes the converted object back along the same path. If an intermediate
                        // destination object is null, SetValue writes nothing and reports it only
                        // through a return value that is ignored here.
                        SetValue(output, table[index, SideB].Split(new char[] {'.'}), objB);
                    }
                }
            }
        }

        /// <summary>
        /// objAからobjBにコピーする
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー後</param>
        /// <returns>成功したかどうか</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source means there is nothing to copy: the method returns false and objB
            // keeps what the caller passed in. This is why a null source property leaves the
            // destination's existing value.
            if (objA != null)
            {
                // Arrays are rebuilt element by element into a fresh typed array of the
                // counterpart element type, and any existing destination array is replaced.
                if (objA.GetType().IsArray)
                {
                    ArrayList list = new ArrayList();
                    // Each element is converted by a recursive call. A failed element becomes a
                    // null placeholder, so the rebuilt array keeps the source length and order.
                    object[] objs = SeparateObject(objA);
                    foreach (object member in objs)
                    {
                        object os = null;
                        if (AToB(member, ref os)) list.Add(os); else list.Add(null);
                    }
                    // The new array is typed from the first non-null converted element. An empty
                    // array, an array whose elements all failed, or an element type that
                    // ToArrayObject does not list gives null and so false.
                    objB = ToArrayObject(list);
                    if (objB == null) return false;
                    return true;
                }
                else
                {
                    //コピー先を生成
                    objB = InstanceObject(objA.GetType().FullName);
                    // A type the factory cannot create stops here with false, and objB has already
                    // been set to that null.
                    if (objB == null) return false;
                    if (objA.GetType() != null && objB.GetType() != null)
                    {
                        // Only simple names are compared, because the namespaces always differ
                        // between the two libraries. Example: message AppResExtGetIconNS.X and SDK
                        // ResGetIconNS.X both have the Name X. When the names differ, the fresh
                        // instance is kept with no properties copied and the method still returns
                        // true.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // System types such as String and NetworkCredential are not copied
                            // member by member; the source object itself becomes the result.
                            if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // The instance just created is discarded. Strings are immutable,
                                // but with a shared NetworkCredential a later change made through
                                // one side shows on the other.
                                objB = objA;
                                return true;
                            }
                            else
                            {
                                // Copies each public property of the source that also exists by
                                // name on the new instance, recursing so that nested objects and
                                // arrays are recreated as counterpart types too. Two references to
                                // one source object therefore become two separate destination
                                // objects.
                                foreach (System.Reflection.PropertyInfo info in objA.GetType().GetProperties())
                                {
                                    //プロパティが存在するか調べる
                                    System.Reflection.PropertyInfo info2 = objB.GetType().GetProperty(info.Name);
                                    // A source property with no same-named destination property is
                                    // skipped without error.
                                    if (info2 != null)
                                    {
                                        // Fetched only to fill the ref argument; the recursive
                                        // call replaces it unless the source value is null.
                                        object output = info2.GetValue(objB, null);
                                        // The destination property is written only when the
                                        // recursive copy succeeds. A null source value, a type
                                        // that cannot be created or an empty array leaves the
                                        // value the factory gave the property.
                                        if (AToB(info.GetValue(objA, null), ref output))
                                        {
                                            // Needs a setter on the destination property that
                                            // accepts the converted type, or reflection throws.
                                            info2.SetValue(objB, output, null);
                                        }
                                    }
                                }
                            }
                        }
                        // True does not mean every property was copied; failures on individual
                        // properties are not reported to the caller.
                        return true;
                    }
                }
            }
            // Reached only for a null source, since GetType never returns null for an object.
            return false;
        }

    }
}
