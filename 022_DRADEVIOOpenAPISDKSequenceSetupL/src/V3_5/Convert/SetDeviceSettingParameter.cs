/*
 * Converts an SDK set-device-setting request into the version 3.5 message by giving CopyValue a
 * table of ten name pairs. The constructor is private, so only the static ToReqMessage can be
 * called.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS;

    /// <summary>
    /// デバイス設定をセットします。InputBoxのパラメータを変換します。
    /// </summary>
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ 
        /// </summary>
        private SetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// パラメータ変換（リクエスト）
        /// </summary>
        /// <param name="input">リクエストパラメータ</param>
        /// <returns>変換したパラメータ</returns>
        public static AppReqExtSetDeviceSetting ToReqMessage(ReqSetDeviceSetting input)
        {
            // Compared with the version 2.0 get response, this table has no Result or
            // BrowserSetting and adds PrintWithoutAuthSetting, FunctionLimitation and
            // UbiquitousPrintSetting. Each row puts the message-side name first and the SDK
            // request name second.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtSetDeviceSetting.SettingType", "ReqSetDeviceSetting.SettingType"}, 
                {"AppReqExtSetDeviceSetting.LogoutSetting", "ReqSetDeviceSetting.LogoutSetting"}, 
                {"AppReqExtSetDeviceSetting.ScreenSaverSetting", "ReqSetDeviceSetting.ScreenSaverSetting"},
                {"AppReqExtSetDeviceSetting.DefaultPanelSetting", "ReqSetDeviceSetting.DefaultPanelSetting"},
                {"AppReqExtSetDeviceSetting.JobLog", "ReqSetDeviceSetting.JobLog"}, 
                {"AppReqExtSetDeviceSetting.FaxSetting", "ReqSetDeviceSetting.FaxSetting"},
                {"AppReqExtSetDeviceSetting.PreviewSetting", "ReqSetDeviceSetting.PreviewSetting"},
                {"AppReqExtSetDeviceSetting.PrintWithoutAuthSetting", "ReqSetDeviceSetting.PrintWithoutAuthSetting"},
                {"AppReqExtSetDeviceSetting.FunctionLimitation", "ReqSetDeviceSetting.FunctionLimitation"},
                {"AppReqExtSetDeviceSetting.UbiquitousPrintSetting", "ReqSetDeviceSetting.UbiquitousPrintSetting"}
            };

            AppReqExtSetDeviceSetting output = new AppReqExtSetDeviceSetting();
            
            // Passes true, matching the other request conversions.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
