/*
 * Converts the request and response for deleting an application registration between the SDK
 * interface and the 4.1 message types. In both directions only ApplicationRegistration is copied,
 * by CopyValue.CopyTo from a one-row table. The direction flag is true for the request and false
 * for the response.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// The constructor is private, and both conversions are static.
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DeleteApplicationParameter()
        {
        }
        
        /// <summary>
        /// ReqDeleteApplication -> AppReqExtDeleteApplication変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_アプリケーション登録解除                  <-  要求(メッセージ)_アプリケーション登録解除
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The message-side output's property is in the first column, matching the true flag.
            Copy.CopyTo(true, sParameter, input, output);

            // A new object is created on every call.
            return output;
        }

        /// <summary>
        /// AppResExtDeleteApplication -> ResDeleteApplication変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応答(SDKインターフェース)_アプリケーション登録解除            <-  応用応答拡張(アプリケーションメッセージ)_アプリケーション登録解除
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // Here the message-side object is the input, so the flag is false, while the first
            // column still names the message-side property.
            Copy.CopyTo(false, sParameter, input, output);

            // Only ApplicationRegistration is filled from the input; everything else keeps the new
            // object's defaults.
            return output;
        }
    }
}
