/*
 * Builds the version 2.1 set-device-setting request message from the SDK request. ToReqMessage
 * creates an empty message and has CopyValue.CopyTo fill it from a seven-row static table, passing
 * the true request flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetDeviceSettingNS;

using REQSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class SetDeviceSettingParameter
    {
        /// <summary>
        /// Seven rows: setting type plus the logout, screen saver, default panel, job log, fax and
        /// preview settings, each mapped to the same-named SDK request path. A setting left off
        /// this table is not named to CopyTo.
        /// </summary>
        private static string[,] ReqParameterTable = {
            { "AppReqExtSetDeviceSetting.SettingType"              , "ReqSetDeviceSetting.SettingType"          },
            { "AppReqExtSetDeviceSetting.LogoutSetting"              , "ReqSetDeviceSetting.LogoutSetting"          },
            { "AppReqExtSetDeviceSetting.ScreenSaverSetting"          , "ReqSetDeviceSetting.ScreenSaverSetting"      },
            { "AppReqExtSetDeviceSetting.DefaultPanelSetting"        , "ReqSetDeviceSetting.DefaultPanelSetting"    },
            { "AppReqExtSetDeviceSetting.JobLog"              , "ReqSetDeviceSetting.JobLog"          },
            { "AppReqExtSetDeviceSetting.FaxSetting"              , "ReqSetDeviceSetting.FaxSetting"          },
            { "AppReqExtSetDeviceSetting.PreviewSetting"              , "ReqSetDeviceSetting.PreviewSetting"          }
        };

        private SetDeviceSettingParameter()
        {
        }

        public static AppReqExtSetDeviceSetting ToReqMessage(REQSDKIF.ReqSetDeviceSetting input)
        {
            AppReqExtSetDeviceSetting result = new AppReqExtSetDeviceSetting();
            new CopyValue().CopyTo(true, ReqParameterTable, input, result);
            return result;
        }
    }
}
