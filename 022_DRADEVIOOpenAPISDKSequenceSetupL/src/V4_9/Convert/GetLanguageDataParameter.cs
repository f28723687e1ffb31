/*
 * Converts the language-data request from the SDK interface type into the app-side message type,
 * and converts the app-side response back into the SDK response type. Each direction builds a
 * table of "Type.Property" name pairs and creates an empty target object. It then passes the
 * table, the input and the target to CopyValue.CopyTo, which copies the properties. In both tables
 * the app-side name comes first and the SDK-side name second. The request direction passes true as
 * the first argument and the response direction passes false.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    using IF = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF;

    class GetLanguageDataParameter
    {
        /// <summary>
        /// Every member is static; the private constructor keeps callers from creating instances.
        /// </summary>
        private GetLanguageDataParameter() { }
        /// <summary>
        /// SDK側RQから、アプリ側 RQに変換
        /// </summary>
        /// <param name="input">SDK側RQ</param>
        /// <returns>アプリ側RQ</returns>
        public static IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage
            (SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            //アプリ側RQと、SDK側RQプロパティのマッピング定義
            //ソース側が値ありの場合のみコピー（null の場合はコピーしない）
            string[,] conversionList =
          {
             {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}   //アプリ側RQ, SDK側RQ
           };
            IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData outputRequest = new IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            //プロパティ同士をコピー
            CopyValue copy = new CopyValue();
            // The target is created before the copy, so any property the table does not name keeps
            // the value the new object starts with.
            copy.CopyTo(true, conversionList, input, outputRequest);
            return outputRequest;
        }
        /// <summary>
        /// アプリ側 RSから、SDK側 RSに変換
        /// </summary>
        /// <param name="input">アプリ側RS</param>
        /// <returns>SDK側RS</returns>
        public static SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF
            (IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            //アプリ側RSと、SDK側 RSプロパティのマッピング定義
            //ソース側が値ありの場合のみコピー（null の場合はコピーしない）
            string[,] conversionList =
            {
             {"AppResExtGetLanguageData.SpecifiedLanguage","ResGetLanguageData.SpecifiedLanguage"},//アプリ側RS, SDK側RS
             {"AppResExtGetLanguageData.ControlList","ResGetLanguageData.ControlList"},//アプリ側RS, SDK側RS
             {"AppResExtGetLanguageData.Screen","ResGetLanguageData.Screen"},//アプリ側RS, SDK側RS
             {"AppResExtGetLanguageData.ScreenList","ResGetLanguageData.ScreenList"},//アプリ側RS, SDK側RS
            };
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData result = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            //プロパティ同士をコピー
            CopyValue copy = new CopyValue();
            // The rows still put the app-side name first even though the app-side object is the
            // source here; apart from the table, only the false argument differs from the request
            // direction.
            copy.CopyTo(false, conversionList, input, result);
            return result;
        }
    }
}
