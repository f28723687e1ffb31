using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Conversion of a parameter input of OpenAPI to the parameter of the Web API
    /// </summary>
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// Conversion of a parameter of SDK request into XDM
        /// </summary>
        /// <param name="input">Request parameter of SDK</param>
        /// <returns>Request parameter of XDM</returns>
        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            // The certificate identifier is the only field copied into the delete request.
            string[,] info1 = { { "AppReqExtDeleteBrowserCertificate.CertificateID", "ReqDeleteBrowserCertificate.CertificateID" } };

            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();
            CopyValue cpValue = new CopyValue();
            // True marks the request direction, matching the other request mappers.
            cpValue.CopyTo(true, info1, input, output);

            return output;
        }
    }
}
