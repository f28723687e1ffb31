/*
 * Converts an SDK language data request into the message-library request by passing a three-row
 * path table to CopyValue. The constructor fills the table once, and each ToReqMessage call builds
 * a new output and copier, so calls share only the table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// 言語データ登録リクエスト変換クラス
    /// </summary>
    class SetLanguageDataParameter
    {
        string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetLanguageDataParameter()
        {
            // Only the paths listed here are named to CopyTo; each row pairs the message-side path
            // in the first column with the SDK-side path in the second.
            ReqParameterTable = new string[,] { 
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" }
            };
        }

        /// <summary>
        /// 言語データ登録リクエスト変換メソッド
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換済み</returns>
        public AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            AppReqExtSetLanguageData output = new AppReqExtSetLanguageData();
            CopyValue cs = new CopyValue();
            cs.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }
}
