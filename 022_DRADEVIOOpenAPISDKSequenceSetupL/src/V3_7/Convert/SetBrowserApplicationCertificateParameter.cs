/*
 * Builds the application-side request for setting a browser application certificate from the SDK
 * request. Four named fields go through a CopyValue name table, and then the file stream is handed
 * over by direct assignment.
 */
using System;
using System.Collections.Generic;
using IFREQ = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using APPIFREQ = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The parameter conversion class of Set browser application certificate
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// Convert the request message
        /// </summary>
        /// <param name="input">Request to SDK I/F</param>
        /// <returns>Request to application I/F</returns>
        public static APPIFREQ.AppReqExtSetBrowserApplicationCertificate ToReqMessage(IFREQ.ReqSetBrowserApplicationCertificate input)
        {

            // Password, FileName and theSignedForm are mapped by name alongside
            // ApplicationRegistration; FileStream has no entry in this table.
            string[,] keyArray = {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration","ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password","ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName","ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm","ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            APPIFREQ.AppReqExtSetBrowserApplicationCertificate output = new APPIFREQ.AppReqExtSetBrowserApplicationCertificate();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, keyArray, input, output);

            // FileStream is not in the name table, so this assignment is the only place it reaches
            // the output; without it, the output's FileStream keeps whatever value the new object
            // starts with.
            output.FileStream = input.FileStream;

            return output;
        }

     }
}
