/*
 * Converts get-device-setting calls between the SDK types and the 3.6 message types. The request
 * side maps only SettingType into a new message. The response side maps eleven fields, from Result
 * to FunctionLimitation, into a new SDK response. Both go through CopyValue.CopyTo, with true for
 * requests and false for responses. Each call builds its own table and CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetDeviceSettingNS;
using MsgAppReqExtGetDeviceSettingNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetDeviceSettingNS;
using MsgAppResExtGetDeviceSettingNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetDeviceSettingNS;
using ReqGetDeviceSettingSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using ResGetDeviceSettingSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; both converters are
        /// called on the type.
        /// </summary>
        private GetDeviceSettingParameter() { }
        /// <summary>
        /// Convert SDK object to MsgAppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static MsgAppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSettingSdkIF.ReqGetDeviceSetting input)
        {
            // SettingType is the only request field. It also has a row in the response table, so
            // the message's SettingType is mapped onto the SDK response as well.
            string[,] ParameterTable = { { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" } };

            MsgAppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output;
            output = new MsgAppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            CopyValue val = new CopyValue();
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }

        /// <summary>
        /// Convert MsgAppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting object to ResGetDeviceSettingSdkIF.ResGetDeviceSetting object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static ResGetDeviceSettingSdkIF.ResGetDeviceSetting ToResSdkIF(MsgAppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // The eleven rows cover Result, SettingType and nine setting groups. A field of the
            // message response with no row here is not copied, so a field added to either type
            // needs a new row.
            string[,] ParameterTable = { { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result" }, 
                                         { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType" }, 
                                         { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting" }, 
                                         { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting" }, 
                                         { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting" }, 
                                         { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting" }, 
                                         { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog" }, 
                                         { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting" }, 
                                         { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting" }, 
                                         { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting" }, 
                                         { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" }};

            ResGetDeviceSettingSdkIF.ResGetDeviceSetting output;
            output = new ResGetDeviceSettingSdkIF.ResGetDeviceSetting();
            CopyValue val = new CopyValue();
            // The flag false selects the response direction. The output was created just above, so
            // nothing carries over from an earlier call.
            val.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
