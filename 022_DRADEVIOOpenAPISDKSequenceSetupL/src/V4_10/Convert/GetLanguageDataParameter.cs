/*
 * Maps language data requests and responses between the SDK interface and the 4.10 message types.
 * SpecifiedLanguage is copied into the request and copied back from the response. The response
 * also brings back ControlList, Screen and ScreenList. Each method builds a name table, creates
 * the output and calls CopyValue.CopyTo once, keeping no state between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// The constructor is private, so both conversions are used statically.
    /// </summary>
    internal class GetLanguageDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        /// <summary>
        /// ReqGetLanguageData -> AppReqExtGetLanguageData変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_言語データ取得       <-  要求(SDKインターフェース)_言語データ取得
                {"AppReqExtGetLanguageData.SpecifiedLanguage", "ReqGetLanguageData.SpecifiedLanguage"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is true, and the first column names the message-side output property.
            Copy.CopyTo(true, sParameter, input, output);

            // A new request object is created per call.
            return output;
        }

        /// <summary>
        /// AppResExtGetLanguageData -> ResGetLanguageData変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応答(SDKインターフェース)_言語データ取得               <-  応用応答拡張(アプリケーションメッセージ)_言語データ取得
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},

                //応答(SDKインターフェース)_言語データ取得               <-  応用応答拡張(アプリケーションメッセージ)_言語データ取得
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},

                //応答(SDKインターフェース)_言語データ取得               <-  応用応答拡張(アプリケーションメッセージ)_言語データ取得
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},

                //応答(SDKインターフェース)_言語データ取得               <-  応用応答拡張(アプリケーションメッセージ)_言語データ取得
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is false: the message-side response is the input. Four rows are listed, so
            // any other property of the SDK response keeps its constructor default.
            Copy.CopyTo(false, sParameter, input, output);
            
            // The returned object is always new and never null.
            return output;
        }
    }
}
