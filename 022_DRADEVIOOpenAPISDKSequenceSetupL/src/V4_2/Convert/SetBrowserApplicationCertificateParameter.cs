/*
 * Builds the 4.2 request message that registers a certificate for a browser application from the
 * SDK request. ToReqMessage maps four named members through CopyValue.CopyTo with the flag true.
 * It then sets FileStream by direct assignment and returns the message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    ///----- hand code start -----///

    /// <summary>
    /// ブラウザアプリケーション用の証明書を登録する際に設定するメソッド 
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// 専用IF電文に本API用のパラメータを格納するメソッド
        /// </summary>
        /// <param name="input">本API用のパラメータ</param>
        /// <returns>専用IF電文</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            // ApplicationRegistration, Password, FileName and theSignedForm are mapped by name.
            // FileStream has no row and is handled separately after CopyTo.
            string[,] parameterTable = new string[,]{
                { "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration",
                  "ReqSetBrowserApplicationCertificate.ApplicationRegistration" },
                { "AppReqExtSetBrowserApplicationCertificate.Password",
                  "ReqSetBrowserApplicationCertificate.Password" },
                { "AppReqExtSetBrowserApplicationCertificate.FileName",
                  "ReqSetBrowserApplicationCertificate.FileName" },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm",
                  "ReqSetBrowserApplicationCertificate.theSignedForm" }
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate output
                = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            // CopyTo runs first and FileStream is assigned afterwards, so the output's FileStream
            // holds the input's value when the method returns.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            //オリジナルのbyte配列を保持する
            output.FileStream = input.FileStream;
            return output;
        }
    }

    ///----- hand code end -----///
}
