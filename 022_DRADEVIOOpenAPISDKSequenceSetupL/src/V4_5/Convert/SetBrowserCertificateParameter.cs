/*
 * Converts both directions of the 4.5 browser-certificate exchange. ToReqMessage turns the SDK
 * request into an extension request message, and ToResSdkIF turns the extension response back into
 * the SDK response. Both run a table-driven CopyValue pass, with the flag set to true on the
 * request side and false on the response side. The request side also assigns fields directly after
 * the table copy.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class SetBrowserCertificateParameter
    {

        /// <summary>
        /// Private constructor; both converters are static.
        /// </summary>
        private SetBrowserCertificateParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtSetBrowserCertificate.CertificateType","ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password","ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName","ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);
            // These four fields are also in the table, but the direct assignments run last. Their
            // final values therefore come straight from the input, whatever the table copy wrote.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream has no table row, so this assignment is the only way it reaches the
            // message.
            output.FileStream = input.FileStream;
            
            return output;
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppResExtSetBrowserCertificate.CertificateID","ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion","ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result","ResSetBrowserCertificate.Result"}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();

            CopyValue clConvert = new CopyValue();
            // Passing false selects the response direction for the copy. The result carries the
            // certificate ID, function version and result.
            clConvert.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
