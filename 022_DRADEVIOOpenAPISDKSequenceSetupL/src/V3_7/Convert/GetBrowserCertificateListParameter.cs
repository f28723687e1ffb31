/*
 * Converts the get-browser-certificate-list request from SDK form to application form, and
 * converts its response back. Each converter creates a fresh output object and lets a new
 * CopyValue fill it from a table of field-name pairs, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IFREQ = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using IFRES = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using APPIFREQ = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetBrowserCertificateListNS;
using APPIFRES = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// The parameter conversion class of Get browser certificate list
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; callers use only the static converters.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// Convert the request message
        /// </summary>
        /// <param name="input">Request to SDK I/F</param>
        /// <returns>Request to application I/F</returns>
        public static APPIFREQ.AppReqExtGetBrowserCertificateList ToReqMessage(IFREQ.ReqGetBrowserCertificateList input)
        {

            // Each row pairs a field path on the application-side type (first column) with the
            // matching field on the SDK-side type (second column); only CertificateType is mapped.
            string[,] keyArray = {
                {"AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType"}
            };

            APPIFREQ.AppReqExtGetBrowserCertificateList output = new APPIFREQ.AppReqExtGetBrowserCertificateList();

            CopyValue cv = new CopyValue();
            // Passed true, as in the other request converters, while the response converters pass
            // false; the column order of the table stays the same in both.
            cv.CopyTo(true, keyArray, input, output);

            return output;
        }

        /// <summary>
        /// Convert the response message
        /// </summary>
        /// <param name="input">Response from application I/F</param>
        /// <returns>Response to SDK I/F</returns>
        public static IFRES.ResGetBrowserCertificateList ToResSdkIF(APPIFRES.AppResExtGetBrowserCertificateList input)
        {
            // Maps three fields back to the SDK response: the certificate details list,
            // FunctionVersion and Result.
            string[,] keyArray = {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList","ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion","ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result","ResGetBrowserCertificateList.Result"}
            };

            IFRES.ResGetBrowserCertificateList output = new IFRES.ResGetBrowserCertificateList();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, keyArray, input, output);

            return output;
        }
    }
}
