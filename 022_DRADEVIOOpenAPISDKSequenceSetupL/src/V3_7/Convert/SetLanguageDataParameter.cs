/*
 * Builds the version 3.7 request message for setting language data from the SDK argument
 * structure. A four-row table of paired field paths names what to carry over, and a new CopyValue
 * helper does the copying. The private constructor leaves the static method as the only entry
 * point.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        SetLanguageDataParameter()
        {
        }
        /// <summary>
        /// 言語データ設定API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">言語データ設定API引数XMLの構造体</param>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Each row pairs a message path (column 0) with the argument path it is filled from
            // (column 1). The declared size [4, 2] must match the row count, or the initializer
            // does not compile.
            string[,] messageC = new string[4, 2] {
                                                    { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                                                    { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                                                    { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                                                    { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
                                                  };
            var output = new AppReqExtSetLanguageData();

            // These converters pass true on the request path and false on the reply path.
            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
    }
}
