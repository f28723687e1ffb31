/*
 * Converts the 4.2 application-list response message into the SDK response type. Here the KM alias
 * points at the response namespace rather than a request one.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetApplicationListNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        {
        }

        public static IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(KM.AppResExtGetApplicationList input)
        {
            string[,] item_param;
            IF.ResGetApplicationListNS.ResGetApplicationList output;

            // Each of the two lists, the application registration list and the general one, is
            // mapped by its own row. CopyTo is passed false for the message-to-SDK direction.
            item_param = new string[2, 2]{
          { "AppResExtGetApplicationList.ApplicationRegistrationList"	        , "ResGetApplicationList.ApplicationRegistrationList"  },
          { "AppResExtGetApplicationList.GeneralApplicationRegistrationList"	, "ResGetApplicationList.GeneralApplicationRegistrationList"   }
        };
            output = new IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(false, item_param, input, output);

            return output;
        }
    }
}
