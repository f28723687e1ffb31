/*
 * Converts an SDK language data request into the message-library request through a four-row path
 * table built on each call. The constructor is private, and ToReqMessage creates its own table,
 * output and CopyValue every time, so no state carries between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// 言語データ登録リクエスト変換クラス
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// 言語データ登録リクエスト変換メソッド
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換済み</returns>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Each row pairs the message-side path with the SDK-side path; a field left out of
            // this table is not named to CopyTo.
            string[,] pm = new string[,] { 
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            CopyValue cs = new CopyValue();
            cs.CopyTo(true, pm, input, output);
            return output;
        }
    }
}
