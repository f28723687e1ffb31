/*
 * Converts the account-map request from SDK form to the external message form, and converts the
 * external response back to SDK form. Both directions build a two-column table of property paths,
 * create an empty target object and pass the table, source and target to CopyValue.CopyTo, which
 * fills the target in place. The message-side path is in the first column and the SDK-side path in
 * the second in both tables; the boolean passed to CopyTo is true for the request and false for
 * the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_5Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_5Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetAccountMapParameter
    {
        /// <summary>
        /// The private constructor keeps the class to its static methods.
        /// </summary>
        private GetAccountMapParameter() { }

        public static MessageParams.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SdkIF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            string[,] ParameterTable = new string[,]{
            {"AppReqExtGetAccountMap.ApplicationRegistration"	,"ReqGetAccountMap.ApplicationRegistration"}
            ,{"AppReqExtGetAccountMap.SpecialUserType"	,"ReqGetAccountMap.SpecialUserType"}	};

            MessageParams.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output
                = new MessageParams.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static SdkIF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageParams.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // Result and AccountMap appear only on the response side, while SpecialUserType is
            // carried in both directions.
            string[,] ParameterTable = new string[,]{
            {"AppResExtGetAccountMap.Result"	,"ResGetAccountMap.Result"}
            ,{"AppResExtGetAccountMap.SpecialUserType"	,"ResGetAccountMap.SpecialUserType"}
            ,{"AppResExtGetAccountMap.AccountMap"	,"ResGetAccountMap.AccountMap"}};

            SdkIF.ResGetAccountMapNS.ResGetAccountMap output
                = new SdkIF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }


    }
}
