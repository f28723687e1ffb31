/*
 * Converts both directions of the language and message data exchange for the 4.7 message library.
 * ToReqMessage maps the SDK request into AppReqExtGetLanguageData, and ToResSdkIF maps the
 * AppResExtGetLanguageData reply into the SDK response. The tables and SDK types are the same as
 * in the 3.6 conversion; only the message types change. Each call builds its own table and output,
 * then calls CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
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
        public static DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // The request names only SpecifiedLanguage, with the message side listed first even
            // though the message is the output.
            string[,] parameterTable = new string[,]{
                { "AppReqExtGetLanguageData.SpecifiedLanguage",
                  "ReqGetLanguageData.SpecifiedLanguage" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output
                = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            // The flag is true for the request direction: the input is the SDK object named in the
            // second column.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }

        /// <summary>
        /// 本API用のパラメータに専用IF電文を格納するメソッド
        /// </summary>
        /// <param name="input">専用IF電文</param>
        /// <returns>本API用のパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            // The reply returns SpecifiedLanguage and adds ControlList, Screen and ScreenList, the
            // same four names the 4.5 SetLanguageData request table uses.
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
            // The flag is false because the input is now the message type named in the first
            // column.
            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }

    ///----- hand code end -----///
}
