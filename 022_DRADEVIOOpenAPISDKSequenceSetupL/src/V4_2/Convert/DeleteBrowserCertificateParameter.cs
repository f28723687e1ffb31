/*
 * Builds the 4_2 DeleteBrowserCertificate request message from the SDK request. The static
 * ToReqMessage creates a one-row table on each call and makes an empty AppReqExt message. It then
 * has a new CopyValue copy CertificateID into that message, passing true as the request
 * conversions here do.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// ReqDeleteBrowserCertificateMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// DeleteBrowserCertificateParameter
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// AppIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS.ReqDeleteBrowserCertificate input)
        {
            // CertificateID is the only mapped member. The first column names the outgoing message
            // member and the second names the SDK request member.
            string[,] parameterTable = 
                {
                    {
                        "AppReqExtDeleteBrowserCertificate.CertificateID",
                        "ReqDeleteBrowserCertificate.CertificateID"
                    }
                };

            DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate outDat =
                new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            CopyValue cls = new CopyValue();
            cls.CopyTo(true, parameterTable, input, outDat);
            return outDat;
        }
    }
}
