/*
 * Converts delete-application data between the SDK's ReqDeleteApplication and ResDeleteApplication
 * types and the version 2.5 AppReqExt and AppResExt message types. Each static method builds a
 * one-row table that names the ApplicationRegistration member on both sides. It then passes that
 * table, the input and a newly constructed result to CopyValue.CopyTo, so no state is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; callers use the static methods directly.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            string[,] ParameterTable = new string[1, 2]
            {
                {
                    "AppReqExtDeleteApplication.ApplicationRegistration",
                    "ReqDeleteApplication.ApplicationRegistration"
                }
            };

            AppReqExtDeleteApplication result = new AppReqExtDeleteApplication();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            string[,] ParameterTable = new string[1, 2]
            {
                {
                    "AppResExtDeleteApplication.ApplicationRegistration",
                    "ResDeleteApplication.ApplicationRegistration"
                }
            };

            ResDeleteApplication result = new ResDeleteApplication();
            // Uses the same column order as ToReqMessage, message type first and SDK type second;
            // only the boolean differs, false here against true there.
            new CopyValue().CopyTo(false, ParameterTable, input, result);
            return result;
        }
    }
}
