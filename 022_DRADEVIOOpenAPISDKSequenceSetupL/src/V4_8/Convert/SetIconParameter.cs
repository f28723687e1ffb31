/*
 * Builds a 4.8 set-icon request from the SDK request. A CopyValue pass maps seven fields:
 * registration, icon type, the logo, common and group icons, file name and signed form. The file
 * stream is then assigned afterwards by hand.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class SetIconParameter
    {

        /// <summary>
        /// Private constructor keeps the class static-only.
        /// </summary>
        private SetIconParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"},
                {"AppReqExtSetIcon.GroupIcon","ReqSetIcon.GroupIcon"}
            };
            // A new message is created on each call, so no state is shared between requests.
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);
            // FileStream is not a table row, so this direct assignment is the only way the stream
            // reaches the message.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
