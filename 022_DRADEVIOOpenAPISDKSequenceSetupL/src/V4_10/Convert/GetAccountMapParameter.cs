/*
 * Maps account map requests and responses between the SDK interface and the 4.10 message types.
 * The request carries ApplicationRegistration and SpecialUserType to the device. The response
 * carries Result, SpecialUserType and the AccountMap itself back. Each static method builds its
 * own name table, output object and CopyValue, then calls CopyTo once.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// The class cannot be instantiated; use its static methods.
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        /// <summary>
        /// ReqGetAccountMap -> AppReqExtGetAccountMap変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_認証情報リスト取得       <-  要求(SDKインターフェース)_認証情報リスト取得
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},

                //応用要求拡張(アプリケーションメッセージ)_認証情報リスト取得       <-  要求(SDKインターフェース)_認証情報リスト取得
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // With two rows, exactly ApplicationRegistration and SpecialUserType are copied into
            // the message output, which is named in the first column.
            Copy.CopyTo(true, sParameter, input, output);

            // A new request object is created on each call.
            return output;
        }

        /// <summary>
        /// AppResExtGetAccountMap -> ResGetAccountMap変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応答(SDKインターフェース)_認証情報リスト取得       <-  応用応答拡張(アプリケーションメッセージ)_認証情報リスト取得
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},

                //応答(SDKインターフェース)_認証情報リスト取得       <-  応用応答拡張(アプリケーションメッセージ)_認証情報リスト取得
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},

                //応答(SDKインターフェース)_認証情報リスト取得       <-  応用応答拡張(アプリケーションメッセージ)_認証情報リスト取得
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is false: the message-side response is the input, still named in the first
            // column, and the SDK response is the output.
            Copy.CopyTo(false, sParameter, input, output);

            // Fields not in the three rows keep their defaults on the new SDK response.
            return output;
        }
    }
}
