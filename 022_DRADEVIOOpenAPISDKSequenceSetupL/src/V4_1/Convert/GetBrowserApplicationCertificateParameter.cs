/*
 * Converts a get-browser-application-certificate call between the SDK interface types and the
 * version 4.1 message types. ToReqMessage builds the message request from the SDK request, and
 * ToResSdkIF builds the SDK response from the message response. Each method pairs field paths in a
 * local table and lets a new CopyValue copy them. The response also hands over its FileStream
 * member by plain assignment.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_1Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_1Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter() { }

        public static MessageParams.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(SdkIF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // A single pairing carries the application registration into the request.
            string[,] ParameterTable = new string[,]{
            { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            MessageParams.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output
                = new MessageParams.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            // The flag is true because this is the SDK-to-message direction; ToResSdkIF passes
            // false for the reverse.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static SdkIF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(MessageParams.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // These four rows cover the file name, signed form, function version and result.
            // FileStream has no row here and is handled separately below.
            string[,] ParameterTable = new string[,]{
            {"AppResExtGetBrowserApplicationCertificate.FileName","ResGetBrowserApplicationCertificate.FileName"},
            {"AppResExtGetBrowserApplicationCertificate.theSignedForm","ResGetBrowserApplicationCertificate.theSignedForm"},
            {"AppResExtGetBrowserApplicationCertificate.FunctionVersion","ResGetBrowserApplicationCertificate.FunctionVersion"},
            {"AppResExtGetBrowserApplicationCertificate.Result","ResGetBrowserApplicationCertificate.Result"}
            };

            SdkIF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output
                = new SdkIF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();

            CopyValue copyValue = new CopyValue();
            // CopyTo fills the four paired members before the stream is handed over.
            copyValue.CopyTo(false, ParameterTable, input, output);

            // FileStream is set by direct assignment after CopyTo rather than through a table row.
            // Whatever CopyTo does to the output, this line is the last write to that member.
            output.FileStream = input.FileStream;

            return output;
        }


    }
}
