/*
 * Turns the SDK request for device settings into the version 2.5 AppReqExtSetDeviceSetting
 * message. The class cannot be instantiated from outside; its static ToReqMessage builds the copy
 * table locally on every call, creates the result, and lets CopyValue.CopyTo fill it with the nine
 * settings listed in the table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Private, so the class is reached only through its static method.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// IF制御変換からメッセージ送受信変換を実行(2.5)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // CopyTable設定
            String[,] aParameterTable = { { "AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType" }
                                        , { "AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting" }
                                        , { "AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting" }
                                        , { "AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting" }
                                        , { "AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog" }
                                        , { "AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting" }
                                        , { "AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting" }
                                        , { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting" }
                                        , { "AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation" }
                                        };

            AppReqExtSetDeviceSetting ret = new AppReqExtSetDeviceSetting();

            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(true, aParameterTable, input, ret);

            return ret;
        }
    }
}
