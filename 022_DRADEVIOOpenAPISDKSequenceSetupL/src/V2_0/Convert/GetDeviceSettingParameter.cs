/*
 * Converts a device-setting query between the SDK interface types and the version 2.0 message
 * types. ToReqMessage builds the outgoing request message from the SDK request, and ToResSdkIF
 * builds the SDK response from the incoming message. Both hand the field copying to a new
 * CopyValue, driven by a table of dotted member names. The constructor is private, so the class is
 * used only through these two static methods.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetDeviceSettingNS;

    /// <summary>
    /// デバイス設定を取得します。InputBoxのパラメータを変換します。
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ 
        /// </summary>
        private GetDeviceSettingParameter()
        {

        }

        /// <summary>
        /// パラメータ変換（リクエスト）
        /// </summary>
        /// <param name="input">リクエストパラメータ</param>
        /// <returns>変換したパラメータ</returns>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // Each row pairs a message-side member name with an SDK-side member name; this request
            // carries only the setting type.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtGetDeviceSetting.SettingType","ReqGetDeviceSetting.SettingType"}
            };

            // A fresh output object is created on every call, so no state is shared between
            // conversions.
            AppReqExtGetDeviceSetting output = new AppReqExtGetDeviceSetting();

            // The flag passed on this request path is true; the response conversion below passes
            // false.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }


        /// <summary>
        /// パラメータ変換（レスポンス）
        /// </summary>
        /// <param name="input">レスポンスパラメータ</param>
        /// <returns>変換したパラメータ</returns>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Nine rows, message-side name first. Result is included so the caller gets the
            // outcome along with each settings group, and here the message type is the input
            // rather than the output.
            string[,] ParameterTable = new string[,] 
            {
                {"AppResExtGetDeviceSetting.Result","ResGetDeviceSetting.Result"},
                {"AppResExtGetDeviceSetting.SettingType","ResGetDeviceSetting.SettingType"},
                {"AppResExtGetDeviceSetting.LogoutSetting","ResGetDeviceSetting.LogoutSetting"},
                {"AppResExtGetDeviceSetting.ScreenSaverSetting","ResGetDeviceSetting.ScreenSaverSetting"},
                {"AppResExtGetDeviceSetting.DefaultPanelSetting","ResGetDeviceSetting.DefaultPanelSetting"},
                {"AppResExtGetDeviceSetting.BrowserSetting","ResGetDeviceSetting.BrowserSetting"},
                {"AppResExtGetDeviceSetting.JobLog","ResGetDeviceSetting.JobLog"},
                {"AppResExtGetDeviceSetting.FaxSetting","ResGetDeviceSetting.FaxSetting"},
                {"AppResExtGetDeviceSetting.PreviewSetting","ResGetDeviceSetting.PreviewSetting"}
            };

            ResGetDeviceSetting output = new ResGetDeviceSetting();

            // Passes false where the request conversions pass true, while the table still puts the
            // message-side name in the first column even though that side is now the source.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
