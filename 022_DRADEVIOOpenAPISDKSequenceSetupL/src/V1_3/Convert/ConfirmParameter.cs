using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Variable definition
        /// </summary>
        private string[,] ReqParameterTable = { { "AppReqExtConfirm.Session", "ReqConfirm.Session" }, 
                                                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }, 
                                                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }};
        /// <summary>
        /// The response maps only Result and Item.
        /// </summary>
        private string[,] ResParameterTable = { { "AppResExtConfirm.Result", "ResConfirm.Result" }, 
                                                { "AppResExtConfirm.Item", "ResConfirm.Item" }};

        /// <summary>
        /// Convert MsgAppResExtConfirmNS.AppResExtConfirm object to ResConfirmIF.ResConfirm object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            ResConfirm output;
            output = new ResConfirm();

            CopyValue val = new CopyValue();
            // False is the flag used for the message-to-SDK direction.
            val.CopyTo(false, ResParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Convert ReqConfirmIF.ReqConfirm object to MsgAppReqExtConfirmNS.AppReqExtConfirm object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {

            AppReqExtConfirm output;
            output = new AppReqExtConfirm();

            CopyValue val = new CopyValue();
            // True is the flag used for the SDK-to-message direction.
            val.CopyTo(true, ReqParameterTable, input, output);

            return output;

        }
    }
}
