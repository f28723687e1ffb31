/*
 * Builds the message-layer request for setting language data from the SDK request. It copies
 * SpecifiedLanguage, ControlList, Screen and ScreenList through CopyValue.CopyTo into a new
 * object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// 言語情報設定シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// 言語情報設定シーケンスインスタンス生成
        /// </summary>
        private SetLanguageDataParameter() { }

        /// <summary>
        /// 言語情報設定シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">S2102リクエスト引数</param>
        /// <returns>S2002リクエスト引数</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // These are the same four members as the language-data get response, here with the SDK
            // request as the source.
            string[,] paramTable = new string[4, 2] {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" }
                ,{ "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" }
                ,{ "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" }
                ,{ "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            // True marks the request direction, as in the other ToReqMessage methods.
            new Convert.CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }
    }
}
