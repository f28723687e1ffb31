/*
 * Converts the version 4.5 get-device-setting exchange. The request carries only the setting type.
 * The reply maps fourteen fields, from the result through the single sign-on settings, into the
 * SDK structure. Each direction declares its path table, creates a fresh target and hands both
 * with the input to a new CopyValue helper. The request passes true and the reply false.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        GetDeviceSettingParameter()
        {
        }

        /// <summary>
        /// 機器設定取得API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">機器設定取得API引数XMLの構造体</param>
        public static AppReqExtGetDeviceSetting ToReqMessage(ReqGetDeviceSetting input)
        {
            // The single row means the request is defined entirely by SettingType.
            string[,] messageC = new string[1, 2] {
                                                    { "AppReqExtGetDeviceSetting.SettingType", "ReqGetDeviceSetting.SettingType" }
                                                  };
            var output = new AppReqExtGetDeviceSetting();

            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }

        /// <summary>
        /// 機器設定取得API用SDK I/F構造体の作成(回答用)
        /// </summary>
        /// <param name="input">機器設定取得送信メッセージパラメータ</param>
        public static ResGetDeviceSetting ToResSdkIF(AppResExtGetDeviceSetting input)
        {
            // Each row pairs a reply message path (column 0) with the SDK structure path (column
            // 1). The declared size [14, 2] must equal the number of rows, or the initializer does
            // not compile, so adding or removing a setting means changing both.
            string[,] messageC = new string[14, 2] {
                                                     { "AppResExtGetDeviceSetting.Result", "ResGetDeviceSetting.Result" },
                                                     { "AppResExtGetDeviceSetting.SettingType", "ResGetDeviceSetting.SettingType" },
                                                     { "AppResExtGetDeviceSetting.LogoutSetting", "ResGetDeviceSetting.LogoutSetting" },
                                                     { "AppResExtGetDeviceSetting.ScreenSaverSetting", "ResGetDeviceSetting.ScreenSaverSetting" },
                                                     { "AppResExtGetDeviceSetting.DefaultPanelSetting", "ResGetDeviceSetting.DefaultPanelSetting" },
                                                     { "AppResExtGetDeviceSetting.BrowserSetting", "ResGetDeviceSetting.BrowserSetting" },
                                                     { "AppResExtGetDeviceSetting.JobLog", "ResGetDeviceSetting.JobLog" },
                                                     { "AppResExtGetDeviceSetting.FaxSetting", "ResGetDeviceSetting.FaxSetting" },
                                                     { "AppResExtGetDeviceSetting.PreviewSetting", "ResGetDeviceSetting.PreviewSetting" },
                                                     { "AppResExtGetDeviceSetting.PrintWithoutAuthSetting", "ResGetDeviceSetting.PrintWithoutAuthSetting" },
                                                     { "AppResExtGetDeviceSetting.FunctionLimitation", "ResGetDeviceSetting.FunctionLimitation" },
                                                     { "AppResExtGetDeviceSetting.CacheFunctionSetting", "ResGetDeviceSetting.CacheFunctionSetting" },
                                                     { "AppResExtGetDeviceSetting.ServerDownCounterLimitSetting", "ResGetDeviceSetting.ServerDownCounterLimitSetting" },
                                                     { "AppResExtGetDeviceSetting.SingleSignOnSettingList", "ResGetDeviceSetting.SingleSignOnSettingList" }
                                                   };
            // Fresh result object, so fields the table does not name keep their constructor
            // values.
            var output = new ResGetDeviceSetting();

            // Unlike the request path, this call passes false.
            new CopyValue().CopyTo(false, messageC, input, output);

            return output;
        }
    }
}
