/*
 * Maps the browser certificate list request and response between the SDK interface and the 4.10
 * message types. The request copies only CertificateType. The response copies the certificate
 * details list, FunctionVersion and Result. Both methods follow the same steps: build a name
 * table, create the output, then let CopyValue.CopyTo copy each listed property.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// The constructor is private, and the conversions are static.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// ReqGetBrowserCertificateList -> AppReqExtGetBrowserCertificateList変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_ブラウザ証明書一覧取得      <-  要求(SDKインターフェース)_ブラウザ証明書一覧取得
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is true, with the message-side output in the first column, as in the other
            // request conversions.
            Copy.CopyTo(true, sParameter, input, output);

            // A new object is returned on each call, never null.
            return output;
        }

        /// <summary>
        /// AppResExtGetBrowserCertificateList -> ResGetBrowserCertificateList変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応答(SDKインターフェース)_ブラウザ証明書一覧取得   <-  応用応答拡張(アプリケーションメッセージ)_ブラウザ証明書一覧取得 ブラウザ証明書リスト
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},

                //応答(SDKインターフェース)_ブラウザ証明書一覧取得   <-  応用応答拡張(アプリケーションメッセージ)_ブラウザ証明書一覧取得 ファンクションバージョン
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},

                //応答(SDKインターフェース)_ブラウザ証明書一覧取得   <-  応用応答拡張(アプリケーションメッセージ)_ブラウザ証明書一覧取得 結果情報
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"},
            };

            //出力変数生成
            output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is false because the message response is the input. FunctionVersion is
            // copied along with the result and the list, and any property not in these three rows
            // keeps its default.
            Copy.CopyTo(false, sParameter, input, output);

            // The caller receives a newly created SDK response.
            return output;
        }
    }
}
