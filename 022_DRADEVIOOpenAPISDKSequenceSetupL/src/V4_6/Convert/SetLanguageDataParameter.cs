/*
 * Builds the 4.6 request message for registering language and message data. ToReqMessage copies
 * the specified language, the control list, the screen and the screen list from the SDK request
 * into a new message through CopyValue.CopyTo. The private constructor leaves only this static
 * method in use.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// 言語情報・メッセージ情報登録機能時に設定するメソッド
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            // Each row maps one message member (first column) to the SDK member it is filled from.
            // A member with no row here is left as the new message's constructor set it.
            string[,] parameterTable = new string[,]{
                { "AppReqExtSetLanguageData.SpecifiedLanguage",
                  "ReqSetLanguageData.SpecifiedLanguage" },
                { "AppReqExtSetLanguageData.ControlList",
                  "ReqSetLanguageData.ControlList" },
                { "AppReqExtSetLanguageData.Screen",
                  "ReqSetLanguageData.Screen" },
                { "AppReqExtSetLanguageData.ScreenList",
                  "ReqSetLanguageData.ScreenList" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData output
                = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
