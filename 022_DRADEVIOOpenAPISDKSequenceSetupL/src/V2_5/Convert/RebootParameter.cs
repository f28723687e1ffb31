using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtRebootNS;
using MsgAppReqExtRebootNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtRebootNS;
using ReqRebootSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so only the static converter is used.
        /// </summary>
        private RebootParameter() { }
        /// <summary>
        /// Convert SDK object to MsgAppReqExtRebootNS.AppReqExtReboot object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static MsgAppReqExtRebootNS.AppReqExtReboot ToReqMessage(ReqRebootSdkIF.ReqReboot input)
        {
            // Only ApplicationRegistration is mapped for a reboot request.
            string[,] ParameterTable = { { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" } };

            MsgAppReqExtRebootNS.AppReqExtReboot output;
            output = new MsgAppReqExtRebootNS.AppReqExtReboot();

            CopyValue val = new CopyValue();
            // True is the flag used for the SDK-to-message direction.
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }
    }
}
