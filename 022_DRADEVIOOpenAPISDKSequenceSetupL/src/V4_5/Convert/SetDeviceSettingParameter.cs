/*
 * Converts a set-device-setting request from the SDK type into the 4.5 message type. The static
 * ToReqMessage lists twelve property paths: SettingType followed by eleven setting groups, such as
 * logout, screen saver, fax, preview and single sign-on. It creates an empty message and has a new
 * CopyValue copy the listed members across. There is no reply conversion, and no instance can be
 * created.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    using System;

    /// <summary>
    /// Provides SetDeviceSettingParameter class.
    /// </summary>
    /// 
    internal class
        SetDeviceSettingParameter
    {
        #region コンストラクタ

        /// <summary>
        /// constructor.
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        #endregion

        #region 開放抽象メソッド

        /// <summary>
        /// ToReq
        /// </summary>
        /// <param name="input">
        /// ReqSetDeviceSetting instance
        /// </param>
        /// <returns>
        /// AppReqExtSetDeviceSetting instance 
        /// </returns>
        public static MessageSetup4_5Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting input)
        {
            // Each row names the same member on both sides. A member of the request type that is
            // missing from this table is not passed to CopyTo, so a new setting group reaches the
            // message only after a row is added here.
            string[,] targetList = new string[,]
            {
                {"AppReqExtSetDeviceSetting.SettingType",
                "ReqSetDeviceSetting.SettingType"},
                {"AppReqExtSetDeviceSetting.LogoutSetting",
                 "ReqSetDeviceSetting.LogoutSetting"},
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting",
                 "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting",
                 "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog",
                 "ReqSetDeviceSetting.JobLog"},
                {"AppReqExtSetDeviceSetting.FaxSetting",
                 "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting",
                 "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting",
                 "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation",
                 "ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.CacheFunctionSetting",
                 "ReqSetDeviceSetting.CacheFunctionSetting"},
                {"AppReqExtSetDeviceSetting.ServerDownCounterLimitSetting",
                 "ReqSetDeviceSetting.ServerDownCounterLimitSetting"},
                {"AppReqExtSetDeviceSetting.SingleSignOnSettingList",
                 "ReqSetDeviceSetting.SingleSignOnSettingList"}
            };
            MessageSetup4_5Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting inp;

            inp = new MessageSetup4_5Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // Passes true, as every request conversion does. The message is returned as CopyTo
            // left it, with no extra assignments.
            new CopyValue().CopyTo(true, targetList, input, inp);

            return inp;
        }

        #endregion
    }
}
