/*
 * Converts the 4.9 browser application certificate retrieval call in both directions, in the same
 * way as the 4.8 converter of the same name. ToReqMessage copies ApplicationRegistration from the
 * SDK request into a new message. ToResSdkIF copies FileName, theSignedForm, FunctionVersion and
 * Result from the reply into a new SDK result and then assigns FileStream directly. The SDK-side
 * types are written through IF and the message types through MessageSetup4_9Library.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// GetBrowserApplicationCertificate専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }
        /// <summary>
        /// GetBrowserApplicationCertificate IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqGetBrowserApplicationCertificateオブジェクト</param>
        /// <returns>GetBrowserApplicationCertificate オブジェクト (内部で生成)</returns>
        public static MessageSetup4_9Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate
            ToReqMessage(IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // This single row fills the message's ApplicationRegistration from the SDK request's
            // member of the same name.
            string[,] conditions =       { {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration"  , "ReqGetBrowserApplicationCertificate.ApplicationRegistration" } 
                                         };


            MessageSetup4_9Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ret =
                new MessageSetup4_9Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, conditions, input, ret);

            return ret;
        }
        /// <summary>
        /// GetBrowserApplicationCertificate IF のレスポンスメッセージを生成する
        /// </summary>
        /// <param name="input">AppResExtGetBrowserApplicationCertificateオブジェクト</param>
        /// <returns>GetBrowserApplicationCertificate オブジェクト (内部で生成)</returns>
        public static IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate
            ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // Unlike the 4.8 version, this array has no fixed size, so rows can be added without
            // changing a declared dimension.
            string[,] conitions =       { {"AppResExtGetBrowserApplicationCertificate.FileName"                , "ResGetBrowserApplicationCertificate.FileName" } 
                                        , {"AppResExtGetBrowserApplicationCertificate.theSignedForm"           , "ResGetBrowserApplicationCertificate.theSignedForm" }
                                        , {"AppResExtGetBrowserApplicationCertificate.FunctionVersion"         , "ResGetBrowserApplicationCertificate.FunctionVersion" }
                                        , {"AppResExtGetBrowserApplicationCertificate.Result"                  , "ResGetBrowserApplicationCertificate.Result" }
                                        };

            IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ret =
                new IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            // False marks the reply as the source.
            copyValue.CopyTo(false, conitions, input, ret);

            // FileStream is not in the table, so setting it here after the copy is what carries it
            // into the SDK result.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
