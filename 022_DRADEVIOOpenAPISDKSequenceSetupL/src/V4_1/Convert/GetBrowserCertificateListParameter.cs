/*
 * Converts the browser certificate list exchange in both directions. ToReqMessage copies the SDK
 * request's CertificateType into a new message-library request. ToResSdkIF copies the
 * message-library response's details list, FunctionVersion and Result into a new SDK response.
 * Both follow the same pattern of a path table plus one CopyValue.CopyTo call, and the private
 * constructor leaves these static methods as the only entry points.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// 認証局証明書一覧取得用パラメータ変換クラス。
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetBrowserCertificateListParameter()
        {}

        /// <summary>
        /// 入力クラスの型変換
        /// </summary>
        public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
        {
            // 入出力引数選択文字列配列定義
            string[,] ioParameter = {
                { "AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType" },
            };

            AppReqExtGetBrowserCertificateList newIF = new AppReqExtGetBrowserCertificateList();
            // The request direction passes true. The table still lists the message-library path
            // first, even though here that type is the destination and the SDK request is the
            // source.
            new CopyValue().CopyTo(true, ioParameter, input, newIF);

            return newIF;
        }

        /// <summary>
        /// 出力クラスの型変換
        /// </summary>
        /// <param name="input">型変換前パラメータ</param>
        /// <returns>型変換済み出力クラス</returns>
        public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
        {
            // 入出力引数選択文字列配列定義
            string[,] ioParameter = {
                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList","ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                { "AppResExtGetBrowserCertificateList.FunctionVersion","ResGetBrowserCertificateList.FunctionVersion" },
                { "AppResExtGetBrowserCertificateList.Result","ResGetBrowserCertificateList.Result" },
            };

            ResGetBrowserCertificateList retval = new ResGetBrowserCertificateList();
            // Passes false for the response direction, where the message-library path in the first
            // column is the source and the SDK path is the destination.
            new CopyValue().CopyTo(false, ioParameter, input, retval);

            return retval;
        }
    }
}
