/*
 * Converts an interrupt-communication-check exchange for the 4.10 message library. The request
 * message is created with default contents, and the response's result is mapped back to the SDK
 * type through a one-row CopyValue name table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class InterruptCommunicationCheckParameter
    {
        private InterruptCommunicationCheckParameter()
        {
        }

        public static AppReqExtInterruptCommunicationCheck ToReqMessage(ReqInterruptCommunicationCheck input)
        {
            // No name table or CopyTo call is made for this request, so the message goes out with
            // whatever its constructor sets.
            return new AppReqExtInterruptCommunicationCheck();
        }

        public static ResInterruptCommunicationCheck ToResSdkIF(AppResExtInterruptCommunicationCheck input)
        {
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppResInterruptCommunicationCheck.Result", 
                                               "ResInterruptCommunicationCheck.Result"
                                           }
                                       };
            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            CopyValue Copy = new CopyValue();
            // CopyTo gets false for the response direction. Every other field of the SDK response
            // keeps its constructed value.
            Copy.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
