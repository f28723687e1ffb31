/*
 * Builds the version 4.1 set-device-setting request from the SDK's ReqSetDeviceSetting. A nine-row
 * table lists each member to copy: SettingType, then the logout, screen saver, default panel, job
 * log, fax, preview, print-without-auth and function limitation settings. CopyValue.CopyTo fills a
 * new AppReqExtSetDeviceSetting from that table, and only the request direction is handled.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Private constructor; the converter is static-only.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // The table alone decides which members are named for copying. Adding a row requires
            // raising the declared 9, which must equal the row count.
            string[,] ParameterTable = new string[9, 2]
            {
                {
                    "AppReqExtSetDeviceSetting.SettingType",
                    "ReqSetDeviceSetting.SettingType"
                },
                {
                    "AppReqExtSetDeviceSetting.LogoutSetting",
                    "ReqSetDeviceSetting.LogoutSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.ScreenSaverSetting",
                    "ReqSetDeviceSetting.ScreenSaverSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.DefaultPanelSetting",
                    "ReqSetDeviceSetting.DefaultPanelSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.JobLog",
                    "ReqSetDeviceSetting.JobLog"
                },
                {
                    "AppReqExtSetDeviceSetting.FaxSetting",
                    "ReqSetDeviceSetting.FaxSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.PreviewSetting",
                    "ReqSetDeviceSetting.PreviewSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
                    "ReqSetDeviceSetting.PrintWithoutAuthSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.FunctionLimitation",
                    "ReqSetDeviceSetting.FunctionLimitation"
                }
            };

            AppReqExtSetDeviceSetting result = new AppReqExtSetDeviceSetting();
            // The true flag matches what the other request converters in this library pass.
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }
    }
}
