/*
 * Converts the version 4.7 get-account-map-configuration exchange. The request copies one field.
 * The reply copies five: currency unit, unit size, document size list, scan account form and
 * configuration. Each direction builds a path table and passes it to a new CopyValue helper with a
 * fresh target object.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        GetAccountMapConfigurationParameter()
        {
        }
        /// <summary>
        /// アカウントマップ設定情報取得API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">アカウントマップ設定情報取得API引数XMLの構造体</param>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // One row: the request carries only ApplicationRegistration. Column 0 is the message
            // path and column 1 the argument path.
            string[,] messageC = new string[1, 2] {
                                                    { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration" }
                                                  };
            var output = new AppReqExtGetAccountMapConfiguration();

            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
        /// <summary>
        /// アカウントマップ設定情報取得API用SDK I/F構造体の作成
        /// </summary>
        /// <param name="input">アカウントマップ設定情報取得</param>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // The five rows list every reply field this converter fills. A reply field missing
            // from the table stays at its default in the SDK structure.
            string[,] messageC = new string[5, 2] {
                                                    { "AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit" },
                                                    { "AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize" },
                                                    { "AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList" },
                                                    { "AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm" },
                                                    { "AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration" }
                                                  };
            var output = new ResGetAccountMapConfiguration();

            // Reply conversions here pass false, matching the other reply converters.
            new CopyValue().CopyTo(false, messageC, input, output);

            return output;
        }
    }
}
