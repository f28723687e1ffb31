/*
 * Converts a browser application certificate request from the SDK type to the version 3.7 message,
 * and the 3.7 response back to the SDK type. Both directions copy the members named in a per-call
 * path table through CopyValue.CopyTo. The response direction also moves FileStream by direct
 * assignment after the table copy. The class exposes only static methods behind a private
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// OSとのデータ変換を行うクラス。
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private GetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// ReqGetBrowserApplicationCertificate → Message3.7.AppReqExtGetBrowserApplicationCertificate変換。
        /// </summary>
        /// <param name="input">ReqGetBrowserApplicationCertificate</param>
        /// <returns>AppReqExtGetBrowserApplicationCertificate</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // The request maps only ApplicationRegistration, message path left and SDK path right.
            string[,] table = 
            { 
                //Req    //App
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate output = new MessageSetup3_7Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            CopyValue cls = new CopyValue();
            // true selects the SDK-to-message direction, filling the new message object.
            cls.CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// Message3.7.AppResGetBrowserApplicationCertificate変換 → ResGetBrowserApplicationCertificate。
        /// </summary>
        /// <param name="input">AppResGetBrowserApplicationCertificate</param>
        /// <returns>ResGetBrowserApplicationCertificate</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // Four rows map the file name, theSignedForm, the function version and the result.
            // FileStream is not among them and is set after the copy.
            string[,] table = 
            { 
                //Res    //Req    //例
                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate output = new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            CopyValue cls = new CopyValue();
            // false selects the message-to-SDK direction, filling the new SDK response.
            cls.CopyTo(false, table, input, output);
            // Set straight from the input property, outside the table, once CopyTo has filled the
            // other four members.
            output.FileStream = input.FileStream;
            return output;
        }


    }

}
