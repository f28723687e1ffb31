/*
 * Builds the 4.10 message-library DeleteBrowserCertificate request from the SDK's
 * ReqDeleteBrowserCertificate. ToReqMessage creates an empty request and has CopyValue.CopyTo fill
 * it. The only member named in its table is CertificateID.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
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
        public static MessageSetup4_10Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate
            ToReqMessage(IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            string[,] conditions =       { {"AppReqExtDeleteBrowserCertificate.CertificateID"   , "ReqDeleteBrowserCertificate.CertificateID" } 
                                         };


            MessageSetup4_10Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ret =
                new MessageSetup4_10Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

            CopyValue copyValue = new CopyValue();
            // A new CopyValue per call keeps its state out of the next conversion. True is the
            // flag every request conversion in this document passes.
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
    }
}
