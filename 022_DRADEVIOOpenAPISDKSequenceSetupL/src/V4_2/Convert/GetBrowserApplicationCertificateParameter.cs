/*
 * Converts the browser application certificate exchange. ToReqMessage sends only the application
 * registration, with the flag true. ToResSdkIF copies the file name, signed form, function version
 * and result with the flag false, and then sets the file stream separately. Both methods create a
 * fresh output on every call.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter() { }
        /// <summary>
        /// ReqGetBrowserApplicationCertificateΪAppReqExtGetBrowserApplicationCertificate
        /// </summary>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // A single row is used, for the application registration.
            string[,] w_ParameterTable ={{"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration",
                                            "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}};

            AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }
        /// <summary>
        /// AppResExtGetBrowserApplicationCertificateΪResGetBrowserApplicationCertificate
        /// </summary>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // In this response table the first column names the input type, the message-side
            // response.
            string[,] w_ParameterTable ={{"AppResExtGetBrowserApplicationCertificate.FileName","ResGetBrowserApplicationCertificate.FileName"},
                                        {"AppResExtGetBrowserApplicationCertificate.theSignedForm","ResGetBrowserApplicationCertificate.theSignedForm"},
                                        {"AppResExtGetBrowserApplicationCertificate.FunctionVersion","ResGetBrowserApplicationCertificate.FunctionVersion"},
                                        {"AppResExtGetBrowserApplicationCertificate.Result","ResGetBrowserApplicationCertificate.Result"}};

            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();

            new CopyValue().CopyTo(false, w_ParameterTable, input, output);

            // FileStream has no row in the table, so it is assigned straight from the response
            // after the table-driven copy.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
