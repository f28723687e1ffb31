/*
 * Converts the SDK icon deletion request into the message-library request. It uses a four-row name
 * table covering the application registration, icon type, icon and application grouping setting.
 * CopyValue.CopyTo does the copy with the flag true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class DeleteIconParameter
    {
        private DeleteIconParameter() { }

        /// <summary>
        /// ReqDeleteIconΪAppReqExtDeleteIcon
        /// </summary>
        public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
        {
            string[,] w_ParameterTable ={{"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},
                                        {"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},
                                        {"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},
                                        {"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}};

            // A new output is made per call, and anything not named in the table is not handed to
            // CopyTo.
            AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }
    }
}
