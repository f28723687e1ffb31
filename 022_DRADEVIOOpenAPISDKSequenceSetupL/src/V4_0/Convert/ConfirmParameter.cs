/*
 * Converts the SDK confirm request and response to and from the version 4.0 message types, using
 * two static methods on a class that cannot be instantiated. Each method builds a local name
 * table, with the message-side path first and the SDK-side path second. It then creates a new
 * output and hands both to a new CopyValue, with true for the request and false for the response.
 */
using TALRITIX = DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        public static TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(
            TALRITIX.MessageSetup4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            // A new response is created on every call, so the returned object is never shared
            // between calls.
            var output = new TALRITIX.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            return output;
        }

        public static TALRITIX.MessageSetup4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            TALRITIX.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            var output = new TALRITIX.MessageSetup4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
