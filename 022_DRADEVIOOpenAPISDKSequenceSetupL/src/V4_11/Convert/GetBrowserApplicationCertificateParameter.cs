using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetBrowserApplicationCertificateNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Convert between the SequenceSetupLibrary parameter class and the 
    /// MessageSetupLibrary parameter class of "Setup.GetBrowserApplicationCertificate"
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Private constructor: conversions are reached only through the static methods.
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// Convert the Sequence parameter to Message parameter
        /// </summary>
        /// <param name="input">Input parameter for Sequence</param>
        /// <returns>Parameter converted to Message</returns>
        public static AppReqExtGetBrowserApplicationCertificate
            ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // Copy parameter table
            string[,] ParameterTable =
            { 
                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration",
                    "ReqGetBrowserApplicationCertificate.ApplicationRegistration"
                }
            };

            // Only ApplicationRegistration is copied into the request.
            AppReqExtGetBrowserApplicationCertificate output = 
                new AppReqExtGetBrowserApplicationCertificate();
            // True is used for the request direction; each row maps a Message field to a Sequence
            // field.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Convert the Message parameter to SDK parameter
        /// </summary>
        /// <param name="input">Input parameter of Message</param>
        /// <returns>Parameter converted to SDK</returns>
        public static ResGetBrowserApplicationCertificate
            ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // Copy the parameter table
            string[,] ParameterTable =
            { 
                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" }, 
                { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" }, 
                { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" }, 
                { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" }
            };

            // Convert the parameter
            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();
            // False is used for the response direction. FileName, theSignedForm, FunctionVersion
            // and Result come from the table; FileStream is not in it and is assigned separately
            // below.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // The stream is assigned by reference, not copied, so the output and the input share
            // one stream object and it must not be closed through one while the other still reads
            // it.
            output.FileStream = input.FileStream;

            // All five response fields are now set.
            return output;
        }

    }
}
