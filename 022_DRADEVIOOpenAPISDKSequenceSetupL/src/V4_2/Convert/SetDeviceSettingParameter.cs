/*
 * Converts a ReqSetDeviceSetting request into the AppReqExtSetDeviceSetting message. It builds a
 * table of paired property paths, creates an empty output object, and hands both objects and the
 * table to CopyValue.CopyTo. The class keeps no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using AppReqExtDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// The private constructor stops instances being created, so ToReqMessage can only be
        /// called statically.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        public static AppReqExtDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Each row of arrCoresspoinding puts the output path first and the matching input path
            // second. There are eleven rows: SettingType plus ten setting groups. CopyTo receives
            // only this table, so adding a property to both types also needs a new row here.
            string[,] arrCoresspoinding = new string[,]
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
            };

            // A fresh output object is created on every call, so no result is shared between
            // calls.
            AppReqExtDeviceSetting output = new AppReqExtDeviceSetting();

            // The table, source and destination are passed to a new CopyValue instance together
            // with a true flag. Nothing else is set on output before it is returned.
            new CopyValue().CopyTo(true, arrCoresspoinding, input, output);

            return output;
        }
    }
}
