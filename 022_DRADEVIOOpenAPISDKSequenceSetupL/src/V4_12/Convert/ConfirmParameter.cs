namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

    /// <summary>
    /// Static-only converter for the confirm exchange. The private constructor blocks instances.
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// The constructor
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// To convert the external output parameter of SDK in the object for Message.
        /// </summary>
        /// <param name="input">It is an object for Message.</param>
        /// <returns>It is an internal collection variable of SDK.</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Pairs are ordered message name first, then SDK name, even though data flows from
            // message to SDK here.
            string[,] copyTable = {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };
            ResConfirm result = new ResConfirm();

            new CopyValue().CopyTo(false, copyTable, input, result);

            return result;
        }

        /// <summary>
        /// To convert the external input parameter of SDK in the object for Message.
        /// </summary>
        /// <param name="input">It is an external input parameter of SDK.</param>
        /// <returns>It is an object for Message.</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Rows cover session, registration and item. Adding a request field needs a new row
            // here.
            string[,] copyTable = {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };
            AppReqExtConfirm result = new AppReqExtConfirm();

            // True marks this as the request direction, matching the GetIcon request conversion.
            new CopyValue().CopyTo(true, copyTable, input, result);

            return result;
        }
    }
}
