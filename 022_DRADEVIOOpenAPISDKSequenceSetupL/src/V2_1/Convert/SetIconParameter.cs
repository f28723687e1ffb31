/*
 * Converts an SDK-side icon upload request into the message-library request type. It hands a table
 * of name pairs to CopyValue.CopyTo and then sets the file stream separately. Each row of the
 * table puts the message-side name first and the SDK-side name second.
 */
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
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

            AppReqExtSetIcon output = new AppReqExtSetIcon();

            // The flag true is the value passed wherever the input is the SDK-side object.
            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            // FileStream has no row in the table, so it is assigned straight from the input after
            // the table-driven copy.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
