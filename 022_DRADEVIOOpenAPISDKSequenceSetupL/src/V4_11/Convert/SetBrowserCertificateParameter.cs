/*
 * Converts certificate-setting traffic for the 4.11 message layer: ToReqMessage maps an SDK set
 * request to the message request, and ToResSdkIF maps the message response to an SDK response,
 * both by handing a name map to CopyValue. The request conversion then assigns the mapped members
 * again directly and adds FileStream, which the map does not cover.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    ///<summary>
    ///SetBrowserCertificate設定変換Classです。
    ///</summary>
    internal class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter()
        {
        }

        ///<summary>
        ///暗号化通信プロトコル証明書設定要求検証前設定変換Methodです。
        ///</summary>
        ///<param name="input">暗号化通信プロトコル証明書設定要求検証前</param>
        ///<returns>暗号化通信プロトコル証明書設定要求</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            //コピー用情報の準備
            String[,] swap = new String[,]{                
                {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },                  
                {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},                  
                {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},                  
                {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}                  
            };

            //暗号化通信プロトコル証明書設定要求情報の生成
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output =
                    new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            CopyValue cp = new CopyValue();
            // After this call the four mapped members are assigned again directly below, so their
            // final values come straight from input whatever CopyTo did with them.
            cp.CopyTo(true, swap, input, output);

            //値変更後比較対象外情報移行

            output.CertificateType = input.CertificateType;

            output.Password = input.Password;            

            output.FileName = input.FileName;

            output.theSignedForm = input.theSignedForm;

            // FileStream has no row in the map, so this line alone carries it into the output.
            output.FileStream = input.FileStream;
            
            // Output and input end up holding the same member values; nothing is converted or
            // checked on the way.
            return output;
        }

        ///<summary>
        ///暗号化通信プロトコル証明書設定応答検証前設定変換Methodです。
        ///</summary>
        ///<param name="input">暗号化通信プロトコル証明書設定応答検証前</param>
        ///<returns>暗号化通信プロトコル証明書設定応答検証前</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            //コピー用情報の準備
            String[,] swap = new String[,]{
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },                  
                {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}                  
            };

            //暗号化通信プロトコル証明書設定応答検証前情報の生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();
            // The response map covers CertificateID, the function version and the result, with the
            // message-layer name first in each row and false passed as the flag.
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, swap, input, output);

            // Unlike the request side, nothing is reassigned after the copy.
            return output;
        }

    }
}
