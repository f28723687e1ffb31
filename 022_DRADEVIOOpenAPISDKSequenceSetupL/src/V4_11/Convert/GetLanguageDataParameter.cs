/*
 * Converts GetLanguageData data between the SDK interface types and the MessageSetup4_11Library
 * message types using CopyValue.CopyTo and a table of member-name pairs, message-type path first
 * and SDK-type path second. The request passes SpecifiedLanguage only; the response also lists
 * ControlList, Screen and ScreenList.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// Private so the class is used only through its static methods.
        /// </summary>
        private GetLanguageDataParameter() { }

        /// <summary>
        /// GetLanguageData のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtGetLanguageData ToReqMessage(ReqGetLanguageData input)
        {
            string[,] table =
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage" ,  "ReqGetLanguageData.SpecifiedLanguage" }
            };
            AppReqExtGetLanguageData output = new AppReqExtGetLanguageData();

            // true for the request direction.
            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }

        /// <summary>
        /// GetLanguageData のレスポンスメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">メッセージ生成時のクラスの型</param>
        /// <returns>SDK I/Fで定義した型</returns>
        public static ResGetLanguageData ToResSdkIF(AppResExtGetLanguageData input)
        {
            // Four rows, each pairing a response message member with the same-named SDK member;
            // the leading commas only separate the rows.
            string[,] table =
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage" ,  "ResGetLanguageData.SpecifiedLanguage" }
                ,{"AppResExtGetLanguageData.ControlList" ,  "ResGetLanguageData.ControlList" }
                ,{"AppResExtGetLanguageData.Screen" ,  "ResGetLanguageData.Screen" }
                ,{"AppResExtGetLanguageData.ScreenList" ,  "ResGetLanguageData.ScreenList" }
            };
            ResGetLanguageData output = new ResGetLanguageData();

            // false for the response direction.
            new CopyValue().CopyTo(false, table, input, output);

            return output;
        }

    }
}
