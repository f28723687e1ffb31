/*
 * Converts an SDK delete-certificate request into the 4.0 message-layer request by passing a
 * one-row name map to CopyValue, which fills a new output from the input; in the map, the first
 * column names the output member and the second names the input member.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    ///<summary>
    ///DeleteBrowserCertificate設定変換Classです。
    ///</summary>
    internal class DeleteBrowserCertificateParameter
    {
        private DeleteBrowserCertificateParameter()
        {
        }

        ///<summary>
        ///暗号化通信プロトコル証明書削除要求検証前設定変換Methodです。
        ///</summary>
        ///<param name="input">暗号化通信プロトコル証明書削除要求検証前</param>
        ///<returns>暗号化通信プロトコル証明書削除要求</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            //コピー用情報の準備
            String[,] swap = new String[,]{ 
                {"AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID"}                  
            };

            //暗号化通信プロトコル証明書削除要求情報の生成
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate output =
                    new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            // The output is created before the copy and returned as it is, so its contents are
            // exactly what CopyTo sets; the flag passed here is true, as in the other request
            // conversions.
            CopyValue cp = new CopyValue();
            cp.CopyTo(true, swap, input, output);

            return output;
        }
    }
}
