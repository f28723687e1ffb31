/*
 * Converts an SDK SetDeviceSetting request into the 4.0 message-library request. It copies the
 * setting type and eight setting groups by name through CopyValue.CopyTo: logout, screen saver,
 * default panel, job log, fax, preview, print-without-authentication and function limitation. A
 * setting group needs a row here to be carried to the device request.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// SetDeviceSettingメソッドのパラメーターを管理するクラス
    /// </summary>
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// ReqSetDeviceSettingのパラメーターを、AppReqExtSetDeviceSettingへ変換します。
        /// </summary>
        /// <param name="input">ReqSetDeviceSettingのインスタンス</param>
        /// <returns>変換した値を格納したAppReqExtSetDeviceSettingのインスタンス</returns>
        public static MessageSetup4_0Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" },
                                   { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" },
                                   { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" },
                                   { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" },
                                   { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" },
                                   { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" },
                                   { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" },
                                   { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                                   { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" }
                               };

            // A new message request is created for each call.
            MessageSetup4_0Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ret = new MessageSetup4_0Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            // true: values flow from the SDK request into the message-library request.
            new CopyValue().CopyTo(true, paramTable, input, ret);

            return ret;
        }
    }
}
