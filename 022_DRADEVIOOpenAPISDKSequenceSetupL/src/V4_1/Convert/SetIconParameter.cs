/*
 * Converts an SDK icon upload request into the message-library request for this API level. A
 * six-row table covers the registration, the icon type, the logo and common icons, the file name
 * and the signed form. CopyValue.CopyTo receives that table with the flag true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetIconParameter
    {
        private SetIconParameter() { }

        /// <summary>
        /// ReqSetIconΪAppReqExtSetIcon
        /// </summary>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            string[,] w_ParameterTable ={{"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                                        {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                                        {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                                        {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                                        {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                                        {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}};

            // A fresh request object is built for each call.
            AppReqExtSetIcon output = new AppReqExtSetIcon();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            // FileStream is outside the table, so it is assigned directly from the input once
            // CopyTo has returned.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
