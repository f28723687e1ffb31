/*
 * Converts a confirm exchange between the SDK interface types and the 4.7 message-library types
 * through CopyValue name tables. The response maps result and item back to the SDK type. The
 * request carries session, registration and item out.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class ConfirmParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since both members are
        /// static.
        /// </summary>
        private ConfirmParameter()
        {
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // CopyTo gets false here for the response direction, copying from the message-library
            // type in the first column to the SDK type in the second.
            string[,] ParameterTable = new string[,] { { "AppResExtConfirm.Result", "ResConfirm.Result" }, 
                                                       { "AppResExtConfirm.Item", "ResConfirm.Item" } };
            ResConfirm output = new ResConfirm();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(false, ParameterTable, input, output);
            return output;
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] ParameterTable = new string[,] { { "AppReqExtConfirm.Session", "ReqConfirm.Session" }, 
                                                       { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }, 
                                                       { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" } };
            // true selects the request direction, and fields without a row keep the values the new
            // message is constructed with.
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
