using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtInterruptCommunicationCheckNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Convert between the SequenceSetupLibrary parameter class and the 
    /// MessageSetupLibrary parameter class of "Setup.InterruptCommunicationCheck"
    /// </summary>
    internal class InterruptCommunicationCheckParameter
    {
        /// <summary>
        /// Private constructor: this type is used only through its static methods.
        /// </summary>
        private InterruptCommunicationCheckParameter()
        {
        }

        /// <summary>
        /// Convert the Sequence parameter to Message parameter.
        /// </summary>
        /// <param name="input">Input parameter for Sequence</param>
        /// <returns>Parameter converted to Message</returns>
        public static AppReqExtInterruptCommunicationCheck ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck input)
        {
            // The request has no fields to copy, so the input is not read and an empty message is
            // returned.
            return new AppReqExtInterruptCommunicationCheck();
        }

        /// <summary>
        /// Convert the Message parameter to Sequence parameter.
        /// </summary>
        /// <param name="input">Input parameter of Message</param>
        /// <returns>Parameter converted to Sequence</returns>
        public static ResInterruptCommunicationCheck ToResSdkIF(
            AppResExtInterruptCommunicationCheck input)
        {
            //// Copy the parameter table
            string[,] ParameterTable = { { "AppResInterruptCommunicationCheck.Result", "ResInterruptCommunicationCheck.Result"} };

            //// Convert the parameter
            ResInterruptCommunicationCheck output = new ResInterruptCommunicationCheck();
            // The false flag is used for the Message to Sequence direction. The table's left name
            // starts with AppResInterruptCommunicationCheck, not the input's
            // AppResExtInterruptCommunicationCheck type name.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            // Only Result is set on the response.
            return output;
        }
    }
}
