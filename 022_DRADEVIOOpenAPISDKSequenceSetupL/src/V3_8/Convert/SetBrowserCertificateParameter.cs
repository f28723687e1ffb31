/*
 * Converts the set-browser-certificate exchange for MessageSetup3_8 in both directions.
 * ToReqMessage runs the four-row table through CopyValue.CopyTo. It then assigns the same four
 * properties, plus FileStream, directly from the SDK request, so the returned message holds the
 * directly assigned values. ToResSdkIF maps CertificateID, FunctionVersion and Result from the
 * message response into the SDK result through CopyTo alone.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    using System;

    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Private constructor, because both conversions are static.
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        public static MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
            };

			MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output = new MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
			
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);
			
			// These assignments run after CopyTo, so for these four properties they replace
			// whatever CopyTo wrote with the input's values.
			output.CertificateType = input.CertificateType;
			output.Password = input.Password;
			output.FileName = input.FileName;
			output.theSignedForm = input.theSignedForm;
			// FileStream has no table row, so this assignment is its only way into the request.
			output.FileStream = input.FileStream;

            return output;
        }

		public static SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(MessageSetup3_8Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            // The left column names the message response, which is the source. The right column
            // names the SDK result. False is the response-direction flag.
            string[,] ResParameterTable = 
            {
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" }
            };

            SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            new CopyValue().CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
