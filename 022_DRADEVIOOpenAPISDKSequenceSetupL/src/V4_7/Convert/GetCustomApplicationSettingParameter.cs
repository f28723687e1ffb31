/*
 * Converts the version 4.7 get-custom-application-setting exchange. The request copies Kind
 * through a one-row path table. The reply copies result, app button, kind and application grouping
 * settings through a four-row table. Each copy runs through a new CopyValue helper with a fresh
 * target. The request passes true and the reply false.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        GetCustomApplicationSettingParameter()
        {
        }
        /// <summary>
        /// カスタムアプリケーション設定取得API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">カスタムアプリケーション設定取得API引数XMLの構造体</param>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // The request carries only Kind. Adding a field means adding a row and raising the
            // first dimension.
            string[,] messageC = new string[1, 2] {
                                                    { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }
                                                  };
            var output = new AppReqExtGetCustomApplicationSetting();

            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
        /// <summary>
        /// カスタムアプリケーション設定取得API用SDK I/F構造体の作成
        /// </summary>
        /// <param name="input">カスタムアプリケーション設定取得送信メッセージパラメータ</param>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Four rows map the reply fields; a reply field not listed here is not copied into
            // the SDK structure.
            string[,] messageC = new string[4, 2] {
                                                    { "AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result" },
                                                    { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
                                                    { "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind" },
                                                    { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList" }
                                                  };
            // A new result object is filled for every call, so nothing is shared between replies.
            var output = new ResGetCustomApplicationSetting();

            // False marks this as the reply direction, unlike the true passed when building the
            // request.
            new CopyValue().CopyTo(false, messageC, input, output);

            return output;
        }
    }
}
