/*
 * Converts certificate-list traffic in both directions for the 4.11 message layer: ToReqMessage
 * maps an SDK request to the message request, and ToResSdkIF maps the message response back to an
 * SDK response. Each method builds a name map, creates an empty target and lets CopyValue fill it,
 * with true passed for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    ///<summary>
    ///GetBrowserCertificateList設定変換Classです。
    ///</summary>
    internal class GetBrowserCertificateListParameter
    {
        private GetBrowserCertificateListParameter()
        {
        }

        ///<summary>
        ///暗号化通信プロトコル証明書一覧取得要求検証前設定変換Methodです。
        ///</summary>
        ///<param name="input">暗号化通信プロトコル証明書一覧取得要求検証前</param>
        ///<returns>暗号化通信プロトコル証明書一覧取得要求</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            //コピー用情報の準備
            String[,] swap = new String[,]{                
                {"AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType"}                  
            };

            //暗号化通信プロトコル証明書一覧取得要求情報の生成
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList output =
                    new DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            // The map has a single row, so CertificateType is the only value this method asks
            // CopyValue to carry over.
            CopyValue cp = new CopyValue();
            cp.CopyTo(true, swap, input, output);

            return output;
        }

        ///<summary>
        ///暗号化通信プロトコル証明書一覧取得応答検証前設定変換Methodです。
        ///</summary>
        ///<param name="input">暗号化通信プロトコル証明書一覧取得応答検証前</param>
        ///<returns>暗号化通信プロトコル証明書一覧取得応答検証前</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            //コピー用情報の準備
            String[,] swap = new String[,]{
                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion" },                  
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}                  
            };

            //暗号化通信プロトコル証明書一覧取得応答検証前情報の生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList output =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            // Three rows carry the certificate details list, the function version and the result;
            // in each row the message-layer name comes first, as the input here is the message
            // type.
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, swap, input, output);

            // The response object is returned as CopyTo left it; no extra members are set
            // afterwards.
            return output;
        }
    }
}
