/*
 * Builds a 4.7 set-browser-application-certificate request from the SDK request. A CopyValue pass
 * maps the registration, password, file name and signed-form fields, and the file stream is then
 * assigned directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class SetBrowserApplicationCertificateParameter
    {

        /// <summary>
        /// Private constructor; the class is used only through its static method.
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"}
            };
            // A new message is created per call, and the table copy below writes into this
            // instance.
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);
            // FileStream has no row in the table above, so without this line the message would
            // reach the caller without the stream.
            output.FileStream = input.FileStream;
            
            return output;
        }
    }
}
