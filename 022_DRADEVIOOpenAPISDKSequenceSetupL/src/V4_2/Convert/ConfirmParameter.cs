/*
 * Converts the confirmation exchange. ToResSdkIF turns the response message into the SDK result
 * with the flag false. ToReqMessage turns the SDK request into the message request with the flag
 * true. Each method builds a fresh output and lists the copy as rows of message-side and SDK-side
 * names.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class ConfirmParameter
    {
        private ConfirmParameter() { }


        /// <summary>
        /// AppResExtConfirmΪResConfirm
        /// </summary>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Result and Item are the only response members named.
            string[,] w_ParameterTable ={{"AppResExtConfirm.Result","ResConfirm.Result"},
                                        {"AppResExtConfirm.Item","ResConfirm.Item"}};

            ResConfirm output = new ResConfirm();

            new CopyValue().CopyTo(false, w_ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// ReqConfirmΪAppReqExtConfirm
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The request names the session, the application registration and the item.
            string[,] w_ParameterTable ={{"AppReqExtConfirm.Session","ReqConfirm.Session"},
                                        {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                                        {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}};

            AppReqExtConfirm output = new AppReqExtConfirm();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }
    }
}
