/*
 * Handles the set-browser-certificate exchange for MessageSetup4_0 in both directions.
 * ToReqMessage copies four certificate properties through CopyValue.CopyTo with flag true. It then
 * sets those four properties and FileStream directly from the SDK request, so the direct values
 * end up in the message. ToResSdkIF fills a new SDK result with CertificateID, FunctionVersion and
 * Result through CopyTo with flag false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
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

        public static MessageSetup4_0Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
                { "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
            };

			MessageSetup4_0Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output = new MessageSetup4_0Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
			
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);
			
			// Running after CopyTo, these lines overwrite CertificateType, Password, FileName and
			// theSignedForm with the input's values, whatever CopyTo set.
			output.CertificateType = input.CertificateType;
			output.Password = input.Password;
			output.FileName = input.FileName;
			output.theSignedForm = input.theSignedForm;
			// FileStream is not in the table, so it reaches the request only through this
			// assignment.
			output.FileStream = input.FileStream;

            return output;
        }

		public static SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(MessageSetup4_0Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            // The left column names the message response, which here is the source. The right
            // column names the SDK result that is returned.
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
