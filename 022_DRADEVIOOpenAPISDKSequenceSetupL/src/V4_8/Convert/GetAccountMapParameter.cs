/*
 * Converts a get-account-map call for version 4.8 with the same tables as the version 4.6
 * converter, but against the MessageSetup4_8Library types. The request direction pairs the
 * application registration and the special user type. The response direction pairs the result, the
 * special user type and the account map. Each direction uses a new CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_8Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_8Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter() { }

        public static MessageParams.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SdkIF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // The two rows are the only request fields paired.
            string[,] ParameterTable = new string[,]{
            {"AppReqExtGetAccountMap.ApplicationRegistration"	,"ReqGetAccountMap.ApplicationRegistration"}
            ,{"AppReqExtGetAccountMap.SpecialUserType"	,"ReqGetAccountMap.SpecialUserType"}	};

            MessageParams.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output
                = new MessageParams.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            CopyValue copyValue = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static SdkIF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageParams.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // SpecialUserType is paired both ways, so a value sent in the request has a matching
            // response member.
            string[,] ParameterTable = new string[,]{
            {"AppResExtGetAccountMap.Result"	,"ResGetAccountMap.Result"}
            ,{"AppResExtGetAccountMap.SpecialUserType"	,"ResGetAccountMap.SpecialUserType"}
            ,{"AppResExtGetAccountMap.AccountMap"	,"ResGetAccountMap.AccountMap"}};

            SdkIF.ResGetAccountMapNS.ResGetAccountMap output
                = new SdkIF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue copyValue = new CopyValue();
            // The flag is false because the message response is the input.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }


    }
}
