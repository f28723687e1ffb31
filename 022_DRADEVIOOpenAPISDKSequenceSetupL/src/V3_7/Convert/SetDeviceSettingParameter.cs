/*
 * Builds the 3.7 device-setting change request message from the SDK request. ToReqMessage lists
 * nine member-name pairs and creates a new message object. It passes the flag true, the table and
 * both objects to CopyValue.CopyTo, then returns the message. Only the request direction is
 * converted here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// 機器設定変更機能時に設定するメソッド
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private SetDeviceSettingParameter() 
        { 
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // SettingType sits beside eight setting groups: logout, screen saver, default panel,
            // job log, fax, preview, print without authentication and function limitation. All
            // nine rows use the same member name on both sides, so another member would be named
            // by a row in the same form.
            string[,] parameterTable = new string[,]{
                { "AppReqExtSetDeviceSetting.SettingType",
                  "ReqSetDeviceSetting.SettingType" },
                { "AppReqExtSetDeviceSetting.LogoutSetting",
                  "ReqSetDeviceSetting.LogoutSetting" },
                { "AppReqExtSetDeviceSetting.ScreenSaverSetting",
                  "ReqSetDeviceSetting.ScreenSaverSetting" },
                { "AppReqExtSetDeviceSetting.DefaultPanelSetting",
                  "ReqSetDeviceSetting.DefaultPanelSetting" },
                { "AppReqExtSetDeviceSetting.JobLog",
                  "ReqSetDeviceSetting.JobLog" },
                { "AppReqExtSetDeviceSetting.FaxSetting",
                  "ReqSetDeviceSetting.FaxSetting" },
                { "AppReqExtSetDeviceSetting.PreviewSetting",
                  "ReqSetDeviceSetting.PreviewSetting" },
                { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
                  "ReqSetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppReqExtSetDeviceSetting.FunctionLimitation",
                  "ReqSetDeviceSetting.FunctionLimitation" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output
                = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            // The flag is true, as in every request-direction conversion in these files.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
