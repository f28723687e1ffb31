/*
 * Maps get-device-setting data between the SDK interface types and the version 3.5 message types.
 * ToReqMessage carries only SettingType into the outgoing request. ToResSdkIF carries twelve
 * response members, from Result through UbiquitousPrintSetting, into a new ResGetDeviceSetting.
 * Both methods build their table on each call and pass it, with the input and a fresh result
 * object, to CopyValue.CopyTo, so the class keeps no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class GetDeviceSettingParameter
    {
        /// <summary>
        /// Private constructor keeps the class static-only.
        /// </summary>
        private GetDeviceSettingParameter()
        {
        }

        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // Each row pairs a message-type member path with the matching SDK member path; the
            // first dimension must equal the row count or the initializer does not compile.
            string[,] ParameterTable = new string[1, 2]
            {
                {
                    "AppReqExtGetDeviceSetting.SettingType",
                    "ReqGetDeviceSetting.SettingType"
                }
            };

            AppReqExtGetDeviceSetting result = new AppReqExtGetDeviceSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Twelve rows, one per response member. Adding a member means adding a row and raising
            // 12 to match, since C# rejects an initializer whose row count differs from the
            // declared size.
            string[,] ParameterTable = new string[12, 2]
            {
                {
                    "AppResExtGetDeviceSetting.Result",
                    "ResGetDeviceSetting.Result"
                },
                {
                    "AppResExtGetDeviceSetting.SettingType",
                    "ResGetDeviceSetting.SettingType"
                },
                {
                    "AppResExtGetDeviceSetting.LogoutSetting",
                    "ResGetDeviceSetting.LogoutSetting"
                },
                {
                    "AppResExtGetDeviceSetting.ScreenSaverSetting",
                    "ResGetDeviceSetting.ScreenSaverSetting"
                },
                {
                    "AppResExtGetDeviceSetting.DefaultPanelSetting",
                    "ResGetDeviceSetting.DefaultPanelSetting"
                },
                {
                    "AppResExtGetDeviceSetting.BrowserSetting",
                    "ResGetDeviceSetting.BrowserSetting"
                },
                {
                    "AppResExtGetDeviceSetting.JobLog",
                    "ResGetDeviceSetting.JobLog"
                },
                {
                    "AppResExtGetDeviceSetting.FaxSetting",
                    "ResGetDeviceSetting.FaxSetting"
                },
                {
                    "AppResExtGetDeviceSetting.PreviewSetting",
                    "ResGetDeviceSetting.PreviewSetting"
                },
                {
                    "AppResExtGetDeviceSetting.PrintWithoutAuthSetting",
                    "ResGetDeviceSetting.PrintWithoutAuthSetting"
                },
                {
                    "AppResExtGetDeviceSetting.FunctionLimitation",
                    "ResGetDeviceSetting.FunctionLimitation"
                },
                {
                    "AppResExtGetDeviceSetting.UbiquitousPrintSetting",
                    "ResGetDeviceSetting.UbiquitousPrintSetting"
                }
            };

            ResGetDeviceSetting result = new ResGetDeviceSetting();
            // Passes false where ToReqMessage passes true, while the column order stays the same,
            // message type first.
            new CopyValue().CopyTo(false, ParameterTable, input, result);
            return result;
        }
    }
}
