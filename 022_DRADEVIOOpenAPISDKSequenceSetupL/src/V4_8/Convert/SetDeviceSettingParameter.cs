/*
 * Builds the version 4.8 set-device-setting request message from the SDK request. It pairs
 * thirteen message paths with SDK paths and hands them, together with a new message object, to
 * CopyValue.CopyTo in the request direction.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class SetDeviceSettingParameter
    {
        private SetDeviceSettingParameter() { }

        // Req
        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // There are thirteen rows: SettingType, then twelve setting groups ending with
            // INFOPaletteCloudConnectionSetting. Each message path is paired with the SDK field of
            // the same name. A field missing from this table is never named to CopyTo.
            string[,] strPra = new string[,]{
								{"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"},
								{"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"},
								{"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
								{"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
								{"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"},
								{"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
								{"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
								{"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
								{"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
								{"AppReqExtSetDeviceSetting.CacheFunctionSetting", "ReqSetDeviceSetting.CacheFunctionSetting"},
								{"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting", "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
								{"AppReqExtSetDeviceSetting.SingleSignOnSettingList", "ReqSetDeviceSetting.SingleSignOnSettingList"},
								{"AppReqExtSetDeviceSetting.INFOPaletteCloudConnectionSetting", "ReqSetDeviceSetting.INFOPaletteCloudConnectionSetting"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            CopyValue cv = new CopyValue();
            // true selects the request direction, so values flow from the SDK request into the new
            // message.
            cv.CopyTo(true, strPra, input, output);


            return output;
        }
    }
}
