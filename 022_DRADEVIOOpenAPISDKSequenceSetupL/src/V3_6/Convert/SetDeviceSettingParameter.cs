/*
 * Converts the SDK ReqSetDeviceSetting into the MessageSetup3_6 AppReqExtSetDeviceSetting request.
 * On each call, ToReqMessage rebuilds its nine-row table and passes it with the flag true to
 * CopyValue.CopyTo, which fills a new message object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    using System;

    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// Private constructor, because the only member is static.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        public static MessageSetup3_6Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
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

            MessageSetup3_6Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new MessageSetup3_6Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // In the table, left paths name this output and right paths name the SDK input. A new
            // setting group needs a row in the table, or it is never handed to CopyTo.
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
    }
}
