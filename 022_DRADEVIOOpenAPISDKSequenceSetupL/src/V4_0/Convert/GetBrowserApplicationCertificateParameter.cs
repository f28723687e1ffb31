/*
 * Converts the SDK browser-application-certificate request into the version 4.0 message, and the
 * 4.0 response back into the SDK type. Both static methods build their name tables per call and
 * create a new output. They pass the table to a new CopyValue, with true for the request and false
 * for the response. The request table names only ApplicationRegistration. The response table names
 * FileName, theSignedForm, FunctionVersion and Result, and the stream is set by hand afterwards.
 */
using System;
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter()
        {
        }

        public static TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            String[,] ParameterTable = new String[,] 
            {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration" , "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new TALRITIX.MessageSetup4_0Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static TALRITIX.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(TALRITIX.MessageSetup4_0Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            String[,] ParameterTable = new String[,] 
            { 
                { "AppResExtGetBrowserApplicationCertificate.FileName" ,"ResGetBrowserApplicationCertificate.FileName"} 
                ,{ "AppResExtGetBrowserApplicationCertificate.theSignedForm" ,"ResGetBrowserApplicationCertificate.theSignedForm"}  
                ,{ "AppResExtGetBrowserApplicationCertificate.FunctionVersion" ,"ResGetBrowserApplicationCertificate.FunctionVersion"}
                ,{ "AppResExtGetBrowserApplicationCertificate.Result" ,"ResGetBrowserApplicationCertificate.Result"}
            };
  
            TALRITIX.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new TALRITIX.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            (new CopyValue()).CopyTo(false, ParameterTable, input, output);
            // FileStream has no row in the table above, so it is assigned directly after CopyTo.
            // Removing this line would leave the SDK response with whatever FileStream the new
            // object was constructed with.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
