/*
 * Converts a get-device-setting call for version 4.6. The request direction carries only
 * SettingType from the SDK type into the message. The response direction copies the result, the
 * setting type and twelve setting groups back into the SDK type. Each direction uses a local
 * table, a fresh output object and a new CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class GetDeviceSettingParameter
    {
        private GetDeviceSettingParameter() { }

        public static MessageParams.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(SdkIF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // The single row means SettingType is the only request field handed to CopyTo.
            string[,] ParameterTable = new string[,]{
            { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
            };

            MessageParams.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output
                = new MessageParams.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is true because the SDK request is the input here.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static SdkIF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(MessageParams.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // There are fourteen rows in all: Result, SettingType, and twelve setting members such
            // as logout, screen saver, panel, browser, job log, fax, preview, print, limitation,
            // cache, server-down counter and single sign-on. Each is paired with the member of the
            // same name on the SDK type.
            string[,] ParameterTable = new string[,]{
            { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result"},
            { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType"},
            { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting"},
            { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting"},
            { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting"},
            { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting"},
            { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog"},
            { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting"},
            { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting"},
            { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting"},
            { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation"},
            { "AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting"},
            { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting"},
            { "AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList"}
            };

            SdkIF.ResGetDeviceSettingNS.ResGetDeviceSetting output
                = new SdkIF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is false because the message response is the input and the SDK type is the
            // output.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
