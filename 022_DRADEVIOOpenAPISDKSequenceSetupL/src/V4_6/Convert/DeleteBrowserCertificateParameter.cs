/*
 * Builds the 4.6 delete-browser-certificate request from the SDK request by copying the
 * certificate ID into a new message through a one-row CopyValue name table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class DeleteBrowserCertificateParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since its one member is
        /// static.
        /// </summary>
        private DeleteBrowserCertificateParameter()
        {
        }

        public static AppReqExtDeleteBrowserCertificate ToReqMessage(ReqDeleteBrowserCertificate input)
        {
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtDeleteBrowserCertificate.CertificateID", 
                                               "ReqDeleteBrowserCertificate.CertificateID"
                                           }
                                       };
            AppReqExtDeleteBrowserCertificate output = new AppReqExtDeleteBrowserCertificate();
            CopyValue Copy = new CopyValue();
            // true selects the request direction, and each call makes its own CopyValue.
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
