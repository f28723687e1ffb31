/*
 * Builds the OpenAPI SetDeviceSetting request message from the SDK's ReqSetDeviceSetting object. A
 * name table pairs each request-message member with its SDK counterpart, and CopyValue.CopyTo
 * moves the values from the SDK object into a newly created message, which is then returned.
 * Nothing is cached, so each call stands alone.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// The private constructor prevents instances, so callers use only the static ToReqMessage.
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// conversion for request message of SetDeviceSetting
        /// </summary>
        /// <param name="input">SDK IF object</param>
        /// <returns>request message</returns>
        public static MessageSetup4_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // The left column names the message being built and the right column the SDK source,
            // so the columns run output-then-input, the reverse of DeviceInfoParameter. A member
            // is passed to CopyTo only if one of these 12 rows lists it.
            string[,] copyInfomation = new string[,] {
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
		};

            MessageSetup4_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting output = new MessageSetup4_7Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // This passes true, where DeviceInfoParameter passes false. Here the left-column
            // message type is the output object, not the input.
            new CopyValue().CopyTo(true, copyInfomation, input, output);

            return output;
        }
    }
}
