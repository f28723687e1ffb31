using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// Convert between the SequenceSetupLibrary parameter class and the 
    /// MessageSetupLibrary parameter class of "Setup.SetAccountMap"
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// Private constructor: only the static conversion method is meant to be used.
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// Convert the Sequence parameter to Message parameter.
        /// </summary>
        /// <param name="input">Input parameter for Sequence</param>
        /// <returns>Parameter converted to Message</returns>
        public static AppReqExtSetAccountMap ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Copy parameter table
            string[,] ParameterTable = { { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" }, 
										 { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
										 { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
                                       };

            // Only the three fields named in the table are copied into the output.
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            // Passing true matches the request direction used by the other ToReqMessage methods.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;

        }

    }
}
