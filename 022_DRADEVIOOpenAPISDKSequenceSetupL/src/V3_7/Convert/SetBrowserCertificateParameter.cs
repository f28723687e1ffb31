/*
 * Converts the set-browser-certificate request from SDK form to application form, and converts its
 * response back. The request converter fills the output twice: first through CopyValue with a
 * four-entry name table, then by direct assignment of those four fields plus FileStream. The
 * response converter maps the certificate ID, FunctionVersion and Result back through CopyValue
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFREQ = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using IFRES = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using APPIFREQ = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetBrowserCertificateNS;
using APPIFRES = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The parameter conversion class of Set browser certificate
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// Private constructor: the class is used only through its static converters.
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// Convert the request message
        /// </summary>
        /// <param name="input">Request to SDK I/F</param>
        /// <returns>Request to application I/F</returns>
        public static APPIFREQ.AppReqExtSetBrowserCertificate ToReqMessage(IFREQ.ReqSetBrowserCertificate input)
        {

            // Lists CertificateType, Password, FileName and theSignedForm, the same fields that
            // are set again directly below.
            string[,] keyArray = {
                {"AppReqExtSetBrowserCertificate.CertificateType","ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password","ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName","ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm"}
            };

            APPIFREQ.AppReqExtSetBrowserCertificate output = new APPIFREQ.AppReqExtSetBrowserCertificate();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, keyArray, input, output);

            // These assignments run after CopyTo, so the values left on the output for these four
            // fields are the ones read straight from the input, whatever CopyTo wrote.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream has no entry in the name table, so this line is the only place it is
            // carried over.
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// Convert the response message
        /// </summary>
        /// <param name="input">Response from application I/F</param>
        /// <returns>Response to SDK I/F</returns>
        public static IFRES.ResSetBrowserCertificate ToResSdkIF(APPIFRES.AppResExtSetBrowserCertificate input)
        {
            string[,] keyArray = {
                {"AppResExtSetBrowserCertificate.CertificateID","ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion","ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result","ResSetBrowserCertificate.Result"}
            };

            IFRES.ResSetBrowserCertificate output = new IFRES.ResSetBrowserCertificate();

            CopyValue cv = new CopyValue();
            // Called with false, like the other response converter, with a table that still lists
            // the application-side name first.
            cv.CopyTo(false, keyArray, input, output);

            return output;
        }
    }
}
