/*
 * Builds the SDK application list response from the MessageSetup4_5Library message response; there
 * is no request conversion here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class GetApplicationListParameter
    {
		private GetApplicationListParameter()
        {
        }


        public static ResGetApplicationList ToResSdkIF(
            AppResExtGetApplicationList input
            )
        {
			// Each of the two lists is named in its own row, and a list left out of this table
			// would not be named to CopyTo.
			string[,] paramMap = {
								 {"AppResExtGetApplicationList.ApplicationRegistrationList","ResGetApplicationList.ApplicationRegistrationList"},
								 {"AppResExtGetApplicationList.GeneralApplicationRegistrationList","ResGetApplicationList.GeneralApplicationRegistrationList"}
			};

            ResGetApplicationList retValue = new ResGetApplicationList();
            CopyValue copy = new CopyValue();
            // False marks the response path, where the SDK object is the one being filled.
            copy.CopyTo(false, paramMap, input, retValue);
            return retValue;
        }

    }
}
