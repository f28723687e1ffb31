/*
 * Builds the 4.5 set-account-map message from the SDK request by one CopyValue table mapping of
 * the registration, special user type and account map.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetAccountMapNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class SetAccountMapParameter
    {
        private SetAccountMapParameter()
        {
        }

        public static KM.AppReqExtSetAccountMap ToReqMessage(IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            string[,] item_param;
            KM.AppReqExtSetAccountMap output;

            // Three rows with matching member names on both sides.
            item_param = new string[3, 2]{
          { "AppReqExtSetAccountMap.ApplicationRegistration"	 , "ReqSetAccountMap.ApplicationRegistration"   },
          { "AppReqExtSetAccountMap.SpecialUserType"	         , "ReqSetAccountMap.SpecialUserType"   },
          { "AppReqExtSetAccountMap.AccountMap"	                 , "ReqSetAccountMap.AccountMap"   }
        };
            output = new KM.AppReqExtSetAccountMap();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output);

            return output;
        }
    }
}
