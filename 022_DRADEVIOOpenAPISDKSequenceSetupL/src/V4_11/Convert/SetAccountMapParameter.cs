/*
 * Builds this message set's set-account-map request from the SDK request. The static ToReqMessage
 * builds a table naming ApplicationRegistration, SpecialUserType and AccountMap, creates an empty
 * message and has a new CopyValue copy into it with the request flag true. The private constructor
 * blocks outside instantiation.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private SetAccountMapParameter()
        { }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // The table is rebuilt on every call. A property missing from it is not named to
            // CopyTo.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}
            };

            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
