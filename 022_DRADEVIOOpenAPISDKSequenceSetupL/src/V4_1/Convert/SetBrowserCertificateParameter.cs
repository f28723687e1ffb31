/*
 * Converts a browser certificate request from the sequence side into the V4.1 message type, and
 * converts the V4.1 response back. Each direction makes one table-driven CopyValue.CopyTo call on
 * a new output object. The Boolean given to CopyTo is true when the sequence object is the source
 * and false when the message object is. The request path also assigns its four table fields and
 * the file stream directly after the copy.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using ResSdkIFType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetBrowserCertificateNS;
using ResMessageType = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetBrowserCertificateNS;
#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class SetBrowserCertificateParameter
    {
        /// <summary>
        /// The private constructor stops instances; both converters are static.
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        /// <summary> Cross-reference method</summary>
        public static MessageSetupType.AppReqExtSetBrowserCertificate ToReqMessage(SequenceSetupType.ReqSetBrowserCertificate input)
        {

            // In both tables the first column names the message-side member and the second the
            // sequence-side member, whichever side is the source.
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserCertificate.CertificateType","ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password","ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName","ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm","ReqSetBrowserCertificate.theSignedForm"},
            };

            MessageSetupType.AppReqExtSetBrowserCertificate output = new MessageSetupType.AppReqExtSetBrowserCertificate();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // These four assignments run after the table copy, so the output ends with the input's
            // own values for the fields the table also lists.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;

            // Input FileStream
            output.FileStream = input.FileStream;


            // The returned request also carries the input's FileStream through the direct
            // assignment above, because the table has no row for it.
            return output;
        }

        /// <summary> Cross-reference method </summary>
        public static ResSdkIFType.ResSetBrowserCertificate ToResSdkIF(ResMessageType.AppResExtSetBrowserCertificate input)
        {
            // Certificate ID, function version and result move from the message response into the
            // sequence-side response; false below marks the message object as the source.
            string[,] ParameterTable = {
                {"AppResExtSetBrowserCertificate.CertificateID","ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion","ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result","ResSetBrowserCertificate.Result"},
            };

            ResSdkIFType.ResSetBrowserCertificate output = new ResSdkIFType.ResSetBrowserCertificate();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }

}
