using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserApplicationCertificateNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetBrowserApplicationCertificateNS;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Class that converts parameters to be given to ap device
    /// </summary>
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Constructor is set to be made unusable.
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
            // NON
        }

        /// <summary>
        /// Parameter that converts for SDK to the parameter for MessageSDK
        /// </summary>
        /// <param name="input">Parameter for SDK that made a request</param>
        /// <returns>Parameter for MessageSDK HTTP communication</returns>
        /// <exception cref="OpenAPIException(CSASDK00000001)">Occurs when an error decided beforehand</exception>
        public static AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            /// DESIGN
            /// 
            /// Define a class that handles each parameter, and relations property name
            /// 
            /// Handled by CopyValue class
            /// 
			string[,] relationDefine = {
				        {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
				        {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
				        {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
				        {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"},
               };
            
            // The output is filled from the name table first. Only after that is FileStream
            // assigned directly.
            AppReqExtSetBrowserApplicationCertificate output = new AppReqExtSetBrowserApplicationCertificate();
            
            // Copy the operation tidals that is just having considered
            new CopyValue().CopyTo(true, relationDefine, input, output);
            
            // Copy the request that cannot be expressed by designated string
            output.FileStream = input.FileStream;

            // FileStream is not listed in the table, so the direct assignment is the only thing
            // that carries it over. ApplicationRegistration, Password, FileName and theSignedForm
            // come only through CopyTo, because this method gives them no direct assignment.
            return output;
        }
    }
}
