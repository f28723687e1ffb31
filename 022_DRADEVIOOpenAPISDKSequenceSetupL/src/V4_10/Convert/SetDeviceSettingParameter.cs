/*
 * Builds the version 4.10 set-device-setting request from the SDK's ReqSetDeviceSetting. Its
 * fifteen-row table names the settings from SettingType through FunctionLimitation, followed by
 * the cache function, server-down counter limit, single sign-on list, free job, scan-to-home and
 * admin privilege login settings. CopyValue.CopyTo fills a new AppReqExtSetDeviceSetting from the
 * input using those pairs, and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Private constructor; callers use ToReqMessage directly.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Every row uses the same member name in both columns, prefixed by the target message
            // type first and the SDK type second. The declared 15 must match the 15 rows exactly,
            // or the initializer fails to compile.
            string[,] ParameterTable = new string[15, 2]
            {
                {
                    "AppReqExtSetDeviceSetting.SettingType",
                    "ReqSetDeviceSetting.SettingType"
                },
                {
                    "AppReqExtSetDeviceSetting.LogoutSetting",
                    "ReqSetDeviceSetting.LogoutSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.ScreenSaverSetting",
                    "ReqSetDeviceSetting.ScreenSaverSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.DefaultPanelSetting",
                    "ReqSetDeviceSetting.DefaultPanelSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.JobLog",
                    "ReqSetDeviceSetting.JobLog"
                },
                {
                    "AppReqExtSetDeviceSetting.FaxSetting",
                    "ReqSetDeviceSetting.FaxSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.PreviewSetting",
                    "ReqSetDeviceSetting.PreviewSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
                    "ReqSetDeviceSetting.PrintWithoutAuthSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.FunctionLimitation",
                    "ReqSetDeviceSetting.FunctionLimitation"
                },
                {
                    "AppReqExtSetDeviceSetting.CacheFunctionSetting",
                    "ReqSetDeviceSetting.CacheFunctionSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting",
                    "ReqSetDeviceSetting.ServerDownCounterLimitSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.SingleSignOnSettingList",
                    "ReqSetDeviceSetting.SingleSignOnSettingList"
                },
                {
                    "AppReqExtSetDeviceSetting.FreeJobSetting",
                    "ReqSetDeviceSetting.FreeJobSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.ScanToHomeSetting",
                    "ReqSetDeviceSetting.ScanToHomeSetting"
                },
                {
                    "AppReqExtSetDeviceSetting.AdminPrivilegeLoginSetting",
                    "ReqSetDeviceSetting.AdminPrivilegeLoginSetting"
                }
            };

            // A new request object is built on each call, so two calls never share a result.
            AppReqExtSetDeviceSetting result = new AppReqExtSetDeviceSetting();
            // Passes true, as the request converters do; the response converters in this library
            // pass false.
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }
    }
}
