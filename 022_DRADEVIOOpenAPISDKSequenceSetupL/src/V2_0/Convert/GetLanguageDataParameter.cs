/*
 * Maps language-data retrieval between SDK and message-layer types in both directions through
 * CopyValue.CopyTo. ToReqMessage copies only SpecifiedLanguage into a new request. ToResSdkIF
 * copies SpecifiedLanguage, ControlList, Screen and ScreenList into a new SDK response. Both
 * methods are static and build their name tables on each call. Column 0 holds the message-side
 * name whichever way the data flows, and the first CopyTo argument is true for the request and
 * false for the response.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// 言語情報取得シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// 言語情報取得シーケンスインスタンス生成
        /// </summary>
        private GetLanguageDataParameter() { }

        /// <summary>
        /// 言語情報取得シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">S2302リクエスト引数</param>
        /// <returns>S2102リクエスト引数</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            // With one row, no other member of the SDK request is passed to CopyTo.
            string[,] paramTable = new string[1, 2] {
                { "AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage" }
            };

            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }

        /// <summary>
        /// 言語情報取得シーケンスのレスポンス引数を作成します
        /// </summary>
        /// <param name="input">S2103レスポンス引数</param>
        /// <returns>S2303レスポンス引数</returns>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // Four rows; members of the message response outside this list are not named to
            // CopyTo.
            string[,] paramTable = new string[4, 2] {
                { "AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage" } 
                ,{ "AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList" } 
                ,{ "AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen" } 
                ,{ "AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList" } 
            };
            ResGetLanguageData output = new ResGetLanguageData();
            // False here, while the request direction passes true; the table layout is the same in
            // both.
            new Convert.CopyValue().CopyTo(false, paramTable, input, output);

            return output;
        }
    }
}
