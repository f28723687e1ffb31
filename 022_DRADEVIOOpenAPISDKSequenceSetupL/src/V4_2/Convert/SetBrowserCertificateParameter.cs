using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtSetBrowserCertificateNS;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Class that converts parameters to be given to specifiled device
    /// </summary>
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Constructor is set to be made unusable.
        /// </summary>
        private SetBrowserCertificateParameter()
        {
            // NON
        }

        /// <summary>
        /// Parameter that converts for SDK to the parameter for MessageSDK
        /// </summary>
        /// <param name="input">Parameter for SDK that made a request</param>
        /// <returns>Parameter for MessageSDK HTTP communication</returns>
        /// <exception cref="OpenAPIException(CSASDK00000001)">Occurs when an error decided beforehand</exception>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            /// DESIGN
            /// 
            /// Define a class that handles each parameter, and relations property name
            /// 
            /// Handled by CopyValue class
            /// 
            string[,] relationDefine = {
				        {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
				        {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
				        {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
				        {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"},
               };
            
            // The output is built empty here and then filled in two passes. The first pass copies
            // through the name table, and the second assigns fields directly.
            AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();
            
            // Copy the operation tidals that is just having considered
            new CopyValue().CopyTo(true, relationDefine, input, output);

            // Copy the request that cannot be expressed by designated string
            output.CertificateType = input.CertificateType;

            // Copy the request that cannot be expressed by designated string
            output.Password = input.Password;

            // Copy the request that cannot be expressed by designated string
            output.FileName = input.FileName;
            
            // Copy the request that cannot be expressed by designated string
            output.theSignedForm = input.theSignedForm;
            
            // Copy the request that cannot be expressed by designated string
            output.FileStream = input.FileStream;

            // After the direct assignments, CertificateType, Password, FileName and theSignedForm
            // end up equal to the input values. This holds whatever CopyTo wrote for them.
            // FileStream is carried over only by its own direct assignment, because the table has
            // no entry for it.
            return output;
        }

        /// <summary>
        /// Parameter that converts parameter for MessageSDK to the parameter for SDK
        /// </summary>
        /// <param name="input">Parameter for MessageSDK HTTP communication</param>
        /// <returns>Parameter for SDK response</returns>
        /// <exception cref="OpenAPIException(CSASDK00000002)">Occurs when an error decided beforehand</exception>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
            /// DESIGN
            /// 
            /// Define a class that handles each parameter, and relations property name
            /// 
            /// Handled by CopyValue class
            /// 
            string[,] relationDefine = {
				        {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
				        {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
				        {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"},
               };

            // This response object starts empty. Only CertificateID, FunctionVersion and Result
            // are filled, and all three come from the name table.
            ResSetBrowserCertificate output = new ResSetBrowserCertificate();
            
            // Copy the responses and the operation tidals that is just having considered for the response
            new CopyValue().CopyTo(false, relationDefine, input, output);

            // This method has no direct assignments after CopyTo, so any reply field not listed in
            // the table is left at its default value. The call passes false as the first argument
            // to CopyTo, while the request method passes true.
            return output;

        }

    }
}
