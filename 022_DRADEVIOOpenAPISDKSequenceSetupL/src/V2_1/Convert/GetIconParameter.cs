/*
 * Static icon-fetch conversion for this message set. ToReqMessage maps the SDK request to the
 * message request, and ToResSdkIF maps the message response to the SDK response. Each method
 * builds its table on every call, creates an empty target and runs a new CopyValue.CopyTo, passing
 * true for the request and false for the response. The response also gets FileStream by direct
 * assignment, because no table row names it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class GetIconParameter
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private GetIconParameter()
        { }

        /// <summary>
        /// convert to AppReqExtGetIcon
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // There are three request rows, each with the message path first:
            // ApplicationRegistration, IconType and Icon.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}
            };

            AppReqExtGetIcon output = new AppReqExtGetIcon();
            new CopyValue().CopyTo(true , ParameterTable , input , output );
            return output;
        }

        /// <summary>
        /// convert to ResGetIcon
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // There are four response rows, and FileStream is not among them. It is set below.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
                {"AppResExtGetIcon.Result","ResGetIcon.Result"},
                {"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
                {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"}
            };

            ResGetIcon output = new ResGetIcon();
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            // FileStream is assigned after CopyTo, outside the table, so it reaches the SDK
            // response whatever CopyTo does with the listed rows.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
