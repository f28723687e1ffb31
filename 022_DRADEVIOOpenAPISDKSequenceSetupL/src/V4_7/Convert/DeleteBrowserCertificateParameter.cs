/*
 * Builds the 4.7 message-library DeleteBrowserCertificate request from the SDK's
 * ReqDeleteBrowserCertificate. ToReqMessage makes an empty request, has CopyValue.CopyTo fill the
 * CertificateID member named in its one-row table and returns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// DeleteBrowserCertificate専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }
        /// <summary>
        /// DeleteBrowserCertificate IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqDeleteBrowserCertificateオブジェクト</param>
        /// <returns>DeleteBrowserCertificate オブジェクト (内部で生成)</returns>
        public static MessageSetup4_7Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate
            ToReqMessage(IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // The one row pairs the request member (left) with the SDK member (right).
            string[,] conditions =       { {"AppReqExtDeleteBrowserCertificate.CertificateID"   , "ReqDeleteBrowserCertificate.CertificateID" } 
                                         };


            MessageSetup4_7Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ret =
                new MessageSetup4_7Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            CopyValue copyValue = new CopyValue();
            // A new CopyValue per call keeps its state out of the next conversion. True is the
            // flag each request conversion in this document passes.
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
    }
}
