/*
 * Converts get-account-map requests and responses between the SDK types and the version 4.2
 * message types. The request carries ApplicationRegistration and SpecialUserType, and the response
 * brings back Result, SpecialUserType and AccountMap. Each static method builds its table on each
 * call and passes it, with the input and a new result object, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetAccountMapParameter
    {
        /// <summary>
        /// Private so no instance is created.
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Two rows; the declared 2 must equal the row count.
            string[,] ParameterTable = new string[2, 2]
            {
                {
                    "AppReqExtGetAccountMap.ApplicationRegistration",
                    "ReqGetAccountMap.ApplicationRegistration"
                },
                {
                    "AppReqExtGetAccountMap.SpecialUserType",
                    "ReqGetAccountMap.SpecialUserType"
                }
            };

            AppReqExtGetAccountMap result = new AppReqExtGetAccountMap();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // SpecialUserType appears in both tables, so it is named on the way out in the request
            // and again on the way back in the response.
            string[,] ParameterTable = new string[3, 2]
            {
                {
                    "AppResExtGetAccountMap.Result",
                    "ResGetAccountMap.Result"
                },
                {
                    "AppResExtGetAccountMap.SpecialUserType",
                    "ResGetAccountMap.SpecialUserType"
                },
                {
                    "AppResExtGetAccountMap.AccountMap",
                    "ResGetAccountMap.AccountMap"
                }
            };

            ResGetAccountMap result = new ResGetAccountMap();
            // Passes false, against true in ToReqMessage.
            new CopyValue().CopyTo(false, ParameterTable, input, result);
            return result;
        }
    }
}
