/*
 * Converts a get-device-setting request from the SDK interface type into the message-library
 * request, and converts the message-library response back into the SDK response type. Both methods
 * work the same way. A string table pairs each message-side "Type.Member" name with an SDK-side
 * name, a new output object is created, and a fresh CopyValue instance is handed the table, the
 * input and the output. Each call builds its own table and CopyValue, and neither method depends
 * on the other having run.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static conversion methods.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // Each row pairs a message-side name in the first column with an SDK-side name in the
            // second, and the request maps only SettingType.
            string[,] PARAM_CONV_TABLE =
            {
                   { "AppReqExtGetDeviceSetting.SettingType",                "ReqGetDeviceSetting.SettingType" },
            };

            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            CopyValue copyValue = new CopyValue();

            // Here the first column names the destination and the second the source, and the flag
            // is true. ToResSdkIF keeps the same column order but copies the other way and passes
            // false.
            copyValue.CopyTo(true, PARAM_CONV_TABLE, input, output);

            return output;
        }

        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Seventeen rows map Result, SettingType and fifteen setting members, each under the
            // same member name on both sides.
            string[,] PARAM_CONV_TABLE =
            {
                { "AppResExtGetDeviceSetting.Result",                           "ResGetDeviceSetting.Result" },
                { "AppResExtGetDeviceSetting.SettingType",                      "ResGetDeviceSetting.SettingType" },
                { "AppResExtGetDeviceSetting.LogoutSetting",                    "ResGetDeviceSetting.LogoutSetting" },
                { "AppResExtGetDeviceSetting.ScreenSaverSetting",               "ResGetDeviceSetting.ScreenSaverSetting" },
                { "AppResExtGetDeviceSetting.DefaultPanelSetting",              "ResGetDeviceSetting.DefaultPanelSetting" },
                { "AppResExtGetDeviceSetting.BrowserSetting",                   "ResGetDeviceSetting.BrowserSetting" },
                { "AppResExtGetDeviceSetting.JobLog",                           "ResGetDeviceSetting.JobLog" },
                { "AppResExtGetDeviceSetting.FaxSetting",                       "ResGetDeviceSetting.FaxSetting" },
                { "AppResExtGetDeviceSetting.PreviewSetting",                           "ResGetDeviceSetting.PreviewSetting" },
                { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting",                  "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                { "AppResExtGetDeviceSetting.FunctionLimitation",               "ResGetDeviceSetting.FunctionLimitation" },
                { "AppResExtGetDeviceSetting.CacheFunctionSetting",             "ResGetDeviceSetting.CacheFunctionSetting" },
                { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting",    "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
                { "AppResExtGetDeviceSetting.SingleSignOnSettingList",          "ResGetDeviceSetting.SingleSignOnSettingList" },
                { "AppResExtGetDeviceSetting.FreeJobSetting",                   "ResGetDeviceSetting.FreeJobSetting" },
                { "AppResExtGetDeviceSetting.ScanToHomeSetting",                "ResGetDeviceSetting.ScanToHomeSetting" },
                { "AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting",       "ResGetDeviceSetting.AdminPrivilegeLoginSetting" },
            };

            ResGetDeviceSetting output = new ResGetDeviceSetting();

            CopyValue copyValue = new CopyValue();

            // Here the first column names the source, the AppResExtGetDeviceSetting input, and the
            // second names the destination ResGetDeviceSetting.
            copyValue.CopyTo(false, PARAM_CONV_TABLE, input, output);

            return output;
        }
    }
}
