/*
 * Converts the SDK account-map request into the version 2.0 message, and the 2.0 response back
 * into the SDK type. Both are static methods on a class with a private constructor. Each method
 * builds its own name table per call and creates a new output. It then passes the table to a new
 * CopyValue, with true for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using TALRITIX= DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {
        }

        public static TALRITIX.MessageSetup2_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(TALRITIX.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            String[,] ParameterTable = new String[,] 
            { { "AppReqExtGetAccountMap.ApplicationRegistration" ,"ReqGetAccountMap.ApplicationRegistration"}
             ,{ "AppReqExtGetAccountMap.SpecialUserType" ,"ReqGetAccountMap.SpecialUserType"}
            };

            TALRITIX.MessageSetup2_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new TALRITIX.MessageSetup2_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            (new CopyValue()).CopyTo(true, ParameterTable, input, output);
            return output;
        }

        public static TALRITIX.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(TALRITIX.MessageSetup2_0Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // SpecialUserType appears in both tables, so it goes out with the request and is
            // copied back with the response, alongside Result and AccountMap.
            String[,] ParameterTable = new String[,] 
            { { "AppResExtGetAccountMap.Result" ,"ResGetAccountMap.Result"} 
             ,{ "AppResExtGetAccountMap.SpecialUserType" ,"ResGetAccountMap.SpecialUserType"}  
             ,{ "AppResExtGetAccountMap.AccountMap" ,"ResGetAccountMap.AccountMap"}
            };

            TALRITIX.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new TALRITIX.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
            (new CopyValue()).CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
