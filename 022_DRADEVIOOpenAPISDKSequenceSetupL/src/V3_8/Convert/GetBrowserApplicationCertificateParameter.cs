/*
 * Converts the browser application certificate fetch in both directions. The request side copies
 * ApplicationRegistration into a new message request. The response side copies FileName,
 * theSignedForm, FunctionVersion and Result through CopyValue.CopyTo. It then sets FileStream with
 * a direct assignment, because the table has no row for it. Both methods are static, build their
 * tables per call and return new objects.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// ブラウザ用アプリケーション証明書の取得シーケンスシーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// ブラウザ用アプリケーション証明書の取得シーケンスインスタンス生成
        /// </summary>
        private GetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// ブラウザ用アプリケーション証明書の取得シーケンスリクエスト引数を作成します
        /// </summary>
        /// <param name="input">ブラウザ用アプリケーション証明書の取得シーケンスリクエスト引数</param>
        /// <returns>S2110 リクエスト引数</returns>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // With one row, ApplicationRegistration is the only pair given to CopyTo for this
            // request.
            string[,] paramTable = new string[1, 2] {
                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" }
            };
            AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }

        /// <summary>
        /// ブラウザ用アプリケーション証明書の取得シーケンス応答引数(MFP応答引数 → SDK応答引数)を作成します
        /// </summary>
        /// <param name="input">ブラウザ用アプリケーション証明書の取得シーケンスの応答引数(MFP向け)</param>
        /// <returns>ブラウザ用アプリケーション証明書の取得シーケンスのレスポンス引数</returns>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // Four pairs with the message-side name in column 0; FunctionVersion appears here in
            // addition to the FileName, theSignedForm and Result pairs.
            string[,] paramTable = new string[4, 2]{
                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" }
                ,{ "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" }
                ,{ "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" }
                ,{ "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
            };

            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();
            // False marks the response direction, as it does in the other ToResSdkIF methods.
            new CopyValue().CopyTo(false, paramTable, input, output);
            // The stream is attached after CopyTo by plain assignment from input.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
