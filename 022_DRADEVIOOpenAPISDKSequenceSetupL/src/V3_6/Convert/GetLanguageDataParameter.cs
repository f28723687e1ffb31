/*
 * Converts both directions of the language and message data exchange for the 3.6 message library.
 * ToReqMessage maps the SDK request into the AppReqExtGetLanguageData message, and ToResSdkIF maps
 * the AppResExtGetLanguageData reply back into the SDK response type. Each method builds its own
 * name table and a fresh output object, then calls CopyValue.CopyTo with true for the request and
 * false for the reply.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// 言語情報・メッセージ情報取得機能時に取得するメソッド
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // The request carries a single member, SpecifiedLanguage. The row still names the
            // message side first, even though the message is the output here.
            string[,] parameterTable = new string[,]{
                { "AppReqExtGetLanguageData.SpecifiedLanguage",
                  "ReqGetLanguageData.SpecifiedLanguage" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output
                = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            // The flag is true because this is the request direction: the input is the SDK object
            // named in the table's second column.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // The reply returns SpecifiedLanguage and adds ControlList, Screen and ScreenList.
            // These same four names make up the request table of the 4.5 SetLanguageData
            // conversion.
            string[,] parameterTable = new string[,]{
                { "AppResExtGetLanguageData.SpecifiedLanguage",
                  "ResGetLanguageData.SpecifiedLanguage" },
                { "AppResExtGetLanguageData.ControlList",
                  "ResGetLanguageData.ControlList" },
                { "AppResExtGetLanguageData.Screen",
                  "ResGetLanguageData.Screen" },
                { "AppResExtGetLanguageData.ScreenList",
                  "ResGetLanguageData.ScreenList" }
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output
                = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
