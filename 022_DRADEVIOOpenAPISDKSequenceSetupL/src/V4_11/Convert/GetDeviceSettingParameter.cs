/*
 * Converts GetDeviceSetting data in both directions for the 4.11 message library. The request
 * carries only SettingType, the selector for which settings are wanted. The response maps eighteen
 * properties: Result, SettingType and sixteen setting groups, from logout and screen saver through
 * single sign-on, scan-to-home and simple authentication. Both methods are static. Each builds its
 * own name table, creates an empty target and lets CopyValue.CopyTo fill it, with true for the
 * request direction and false for the response direction. A setting group added to these types
 * needs a row naming it on both sides before it reaches the other object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetDeviceSettingメソッドのパラメーターを管理するクラス
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// ReqGetDeviceSettingのパラメーターを、AppReqExtGetDeviceSettingへ変換します。
        /// </summary>
        /// <param name="input">変換前の値が格納されたReqGetDeviceSettingのインスタンス</param>
        /// <returns>変換した値を格納したAppReqExtGetDeviceSettingのインスタンス</returns>
        public static MessageSetup4_11Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }
                               };

            // A new message request is created for each call, so nothing is reused between calls.
            MessageSetup4_11Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ret = new MessageSetup4_11Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            // true: the SDK request is read and the message-library request is written.
            new CopyValue().CopyTo(true, paramTable, input, ret);

            return ret;
        }

        /// <summary>
        /// AppResExtGetDeviceSettingのパラメーターを、ResGetDeviceSettingへ変換します。
        /// </summary>
        /// <param name="input">変換前の値が格納されたAppResExtGetDeviceSettingのインスタンス</param>
        /// <returns>変換した値を格納したResGetDeviceSettingのインスタンス</returns>
        public static IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageSetup4_11Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result" },
                                   { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType" },
                                   { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting" },
                                   { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting" },
                                   { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting" },
                                   { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting" },
                                   { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog" },
                                   { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting" },
                                   { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting" },
                                   { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                                   { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" },
                                   { "AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting" },
                                   { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
                                   { "AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList" },
                                   { "AppResExtGetDeviceSetting.FreeJobSetting", "ResGetDeviceSetting.FreeJobSetting" },
                                   { "AppResExtGetDeviceSetting.ScanToHomeSetting", "ResGetDeviceSetting.ScanToHomeSetting" },
                                   { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting", "ResGetDeviceSetting.AdminPrivilegeLoginSetting" },
                                   { "AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting" }
                               };

            // A new SDK response is created for each call; only the eighteen listed properties are
            // filled by this method.
            IF.ResGetDeviceSettingNS.ResGetDeviceSetting ret = new IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            // false: the device response is read and the SDK response is written, including the
            // echoed SettingType.
            new CopyValue().CopyTo(false, paramTable, input, ret);

            // The caller gets the filled SDK response; setting groups the device did not return
            // are whatever CopyTo leaves for them.
            return ret;
        }
    }
}
