/*
 * Converts a device-setting request from the SDK form to the v3.8 message form, and converts the
 * response back. Both methods are static and build their path table on each call. Each then passes
 * the table, the input and a freshly created result object to CopyValue.CopyTo. The private
 * constructor keeps the class from being instantiated.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter()
        {
        }

        public static AppReqExtGetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // Single row: the setting type is the only member named for the request.
            string[,] ReqParameterTable =
            {
                { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" },
            };

            AppReqExtGetDeviceSetting result = new AppReqExtGetDeviceSetting();
            (new CopyValue()).CopyTo(true, ReqParameterTable, input, result);

            return result;
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // Eleven rows, each naming the same member on the message response and on the SDK
            // response, from Result through FunctionLimitation.
            string[,] ResParameterTable =
            {
                {"AppResExtGetDeviceSetting.Result","ResGetDeviceSetting.Result" },
                {"AppResExtGetDeviceSetting.SettingType","ResGetDeviceSetting.SettingType" },
                {"AppResExtGetDeviceSetting.LogoutSetting","ResGetDeviceSetting.LogoutSetting" },
                {"AppResExtGetDeviceSetting.ScreenSaverSetting","ResGetDeviceSetting.ScreenSaverSetting" },
                {"AppResExtGetDeviceSetting.DefaultPanelSetting","ResGetDeviceSetting.DefaultPanelSetting" },
                {"AppResExtGetDeviceSetting.BrowserSetting","ResGetDeviceSetting.BrowserSetting" },
                {"AppResExtGetDeviceSetting.JobLog","ResGetDeviceSetting.JobLog" },
                {"AppResExtGetDeviceSetting.FaxSetting","ResGetDeviceSetting.FaxSetting" },
                {"AppResExtGetDeviceSetting.PreviewSetting","ResGetDeviceSetting.PreviewSetting" },
                {"AppResExtGetDeviceSetting.PrintWithoutAuthSetting","ResGetDeviceSetting.PrintWithoutAuthSetting" },
                {"AppResExtGetDeviceSetting.FunctionLimitation","ResGetDeviceSetting.FunctionLimitation" }
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting result = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();
            (new CopyValue()).CopyTo(false, ResParameterTable, input, result);
            // The result is new on every call, so separate conversions never share an object.
            return result;
        }
    }
}
