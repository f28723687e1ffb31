/*
 * Translates the get-device-setting exchange between the SDK interface types and the message
 * types. The request maps only the setting type. The response maps the result, the setting type
 * and sixteen setting groups. In both directions a mapping table of member-path pairs is given to
 * CopyValue, which fills a newly created target object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    static class GetDeviceSettingParameter
    {
        //from SDKIF to SDKMessage
        /// <summary>
        /// SequenceSetupLibrary parameter to MessageSetup parameter.
        /// </summary>
        /// <param name="input">SequenceSetupLibrary parameter.</param>
        /// <returns>MessageSetup parameter.</returns>
        public static MessageSetup4_12Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting input)
        {
            // The single row maps the requested setting type from the SDK request onto the message
            // request.
            string[,] mapping = { 
                                    {"AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType"}
							};

            MessageSetup4_12Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting output = 
                new MessageSetup4_12Library.IF.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            CopyValue copier = new CopyValue();
            copier.CopyTo(true, mapping, input, output);

            return output;
        }

        //from SDKMessage to SDKIF
        /// <summary>
        /// MessageSetup parameter to SequenceSetupLibrary parameter.
        /// </summary>
        /// <param name="input">MessageSetup parameter.</param>
        /// <returns>SequenceSetupLibrary parameter.</returns>
        public static SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting ToResSdkIF(
            MessageSetup4_12Library.IF.AppResExtGetDeviceSettingNS.AppResExtGetDeviceSetting input)
        {
            // There are eighteen rows, each pairing a message response member with the SDK
            // response member of the same name. A setting group returned by the device is carried
            // over only if its row appears here.
            string[,] mapping = { 
									{"AppResExtGetDeviceSetting.Result",					  "ResGetDeviceSetting.Result"},
								    {"AppResExtGetDeviceSetting.SettingType",				  "ResGetDeviceSetting.SettingType"},
									{"AppResExtGetDeviceSetting.LogoutSetting",				  "ResGetDeviceSetting.LogoutSetting"},
									{"AppResExtGetDeviceSetting.ScreenSaverSetting",	      "ResGetDeviceSetting.ScreenSaverSetting"},
									{"AppResExtGetDeviceSetting.DefaultPanelSetting",	      "ResGetDeviceSetting.DefaultPanelSetting"},
									{"AppResExtGetDeviceSetting.BrowserSetting",			  "ResGetDeviceSetting.BrowserSetting"},
									{"AppResExtGetDeviceSetting.JobLog",					  "ResGetDeviceSetting.JobLog"},
									{"AppResExtGetDeviceSetting.FaxSetting",				  "ResGetDeviceSetting.FaxSetting"},
									{"AppResExtGetDeviceSetting.PreviewSetting",			  "ResGetDeviceSetting.PreviewSetting"},
									{"AppResExtGetDeviceSetting.PrintWithoutAuthSetting",     "ResGetDeviceSetting.PrintWithoutAuthSetting"},
                                    {"AppResExtGetDeviceSetting.FunctionLimitation",          "ResGetDeviceSetting.FunctionLimitation"},
                                    {"AppResExtGetDeviceSetting.CacheFunctionSetting",        "ResGetDeviceSetting.CacheFunctionSetting"},
									{"AppResExtGetDeviceSetting.ServerDownCounterLimitSetting","ResGetDeviceSetting.ServerDownCounterLimitSetting"},
                                    {"AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList"},				
                                    {"AppResExtGetDeviceSetting.FreeJobSetting",    		  "ResGetDeviceSetting.FreeJobSetting"},
                                    {"AppResExtGetDeviceSetting.ScanToHomeSetting",           "ResGetDeviceSetting.ScanToHomeSetting"},				
									{"AppResExtGetDeviceSetting.AdminPrivilegeLoginSetting",  "ResGetDeviceSetting.AdminPrivilegeLoginSetting"},				
									{"AppResExtGetDeviceSetting.SimpleAuthenticationSetting", "ResGetDeviceSetting.SimpleAuthenticationSetting"}				
								};

            // The target is a fresh object, so any response member outside the table keeps its
            // default value.
            SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting output = 
                new SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting();

            CopyValue copier = new CopyValue();
            // Passes false for the response direction, unlike the request conversion above, which
            // passes true.
            copier.CopyTo(false, mapping, input, output);

            // The caller receives the newly built SDK response. The message-side input is not
            // replaced.
            return output;
        }
    }
}
