/*
 * Maps account map configuration requests and responses between the SDK interface and the 3.7
 * message types. The request side copies only ApplicationRegistration. The response side copies
 * currency unit, unit size, document size list, scan account form and Configuration. Each method
 * builds a name table, a new output object and a CopyValue, and lets CopyTo move the named
 * properties, so nothing is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Only static members are used, and the private constructor prevents instances.
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// ReqGetAccountMapConfiguration -> AppReqExtGetAccountMapConfiguration変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_認証情報リスト取得設定       <-  要求(SDKインターフェース)_認証情報リスト取得設定
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is true because the message-side output is named in the first column of the
            // row.
            Copy.CopyTo(true, sParameter, input, output);

            // A fresh request object is returned on each call.
            return output;
        }

        /// <summary>
        /// AppResExtGetAccountMapConfiguration -> ResGetAccountMapConfiguration変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //通貨単位
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},

                //単価
                {"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},

                //ドキュメントサイズ情報
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},

                //スキャン課金方式
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},

                //Configuration
                {"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is false: the first column now names the message-side input and the second
            // the SDK output, the reverse of the request table's roles.
            Copy.CopyTo(false, sParameter, input, output);

            // Only the five listed properties reach the SDK object; any other property keeps the
            // value its constructor gives it.
            return output;
        }
    }
}
