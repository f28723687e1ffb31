/*
 * Converts an SDK-side language-data request into the outgoing message. It hands four member pairs
 * to CopyValue in one call: the specified language, the control list, the screen and the screen
 * list.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// SDKIF変換クラス
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetLanguageDataParameter()
        {
            // NOP
        }

        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">SDKIF部言語情報設置リクエスト</param>
        public static AppReqExtSetLanguageData ToReqMessage(ReqSetLanguageData input)
        {
            // Each row maps a message-side path in column 0 to an SDK-side path in column 1, so
            // copying another member means adding a row here.
            string[,] S_LIST = new string[,]
            {
                { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
            };

            AppReqExtSetLanguageData output = null;
            output = new AppReqExtSetLanguageData();

            // Each call returns a newly created message object, so separate calls never share an
            // output instance.
            CopyValue obj = new CopyValue();
            obj.CopyTo(true, S_LIST, input, output);
            return output;
        }
    }
}
