/*
 * Builds the message-layer request for setting a browser application certificate.
 * ApplicationRegistration, Password, FileName and theSignedForm are copied through
 * CopyValue.CopyTo into a new object. FileStream is then assigned directly from the input, because
 * the table has no row for it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// ブラウザ用アプリケーション証明書設定シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// ブラウザ用アプリケーション証明書設定シーケンスインスタンス生成
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// ブラウザ用アプリケーション証明書設定シーケンスリクエスト引数を作成します
        /// </summary>
        /// <param name="input">ブラウザ用アプリケーション証明書設定シーケンスリクエスト引数</param>
        /// <returns>S2118リクエスト引数</returns>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // Four pairs with the message-side name first; the stream is handled separately below.
            string[,] paramTable = new string[4, 2] {
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" }
                ,{ "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" }
                ,{ "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" }
                ,{ "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };
            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            new CopyValue().CopyTo(true, paramTable, input, output);
            // Runs after CopyTo, so the stream is set on a request that is already filled.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
