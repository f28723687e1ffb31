/*
 * Converts the SDK get-device-setting request into the version 4.0 message, and the 4.0 response
 * back into the SDK type. The request table names only SettingType. The response table copies
 * Result, SettingType again and nine setting groups, from LogoutSetting through
 * FunctionLimitation. Each static method builds its table per call and creates a new output. It
 * passes both to a new CopyValue, with true for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter()
        {
        }

        public static TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            String[,] ParameterTable = new String[,] 
            {
                  { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };

            // The type is written without the TALRITIX alias, but it resolves through the
            // enclosing DRADEVIO.OpenAPISDK namespace to the same type as the declared return
            // type.
            MessageSetup4_0Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = new MessageSetup4_0Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static TALRITIX.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(TALRITIX.MessageSetup4_0Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // The table has eleven rows. A member of the SDK response that is not listed here is
            // not named to CopyTo, so a new setting group needs its own row.
            String[,] ParameterTable = new String[,] 
            {
                {"AppResExtGetDeviceSetting.Result"                 , "ResGetDeviceSetting.Result"}
                ,{"AppResExtGetDeviceSetting.SettingType"           , "ResGetDeviceSetting.SettingType"}
                ,{"AppResExtGetDeviceSetting.LogoutSetting"         , "ResGetDeviceSetting.LogoutSetting"} 
                ,{"AppResExtGetDeviceSetting.ScreenSaverSetting"    , "ResGetDeviceSetting.ScreenSaverSetting"}
                ,{"AppResExtGetDeviceSetting.DefaultPanelSetting"   , "ResGetDeviceSetting.DefaultPanelSetting"}
                ,{"AppResExtGetDeviceSetting.BrowserSetting"        , "ResGetDeviceSetting.BrowserSetting"}
                ,{"AppResExtGetDeviceSetting.JobLog"                , "ResGetDeviceSetting.JobLog"}
                ,{"AppResExtGetDeviceSetting.FaxSetting"            , "ResGetDeviceSetting.FaxSetting"}
                ,{"AppResExtGetDeviceSetting.PreviewSetting"        , "ResGetDeviceSetting.PreviewSetting"}
                ,{"AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"}
                ,{"AppResExtGetDeviceSetting.FunctionLimitation"    ,"ResGetDeviceSetting.FunctionLimitation"}
            };

            TALRITIX.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = new TALRITIX.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            (new CopyValue()).CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
