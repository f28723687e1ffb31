/*
 * Converts the confirm exchange between the SDK types and the MessageSetup4_9Library types.
 * ToResSdkIF fills a new SDK response with the result and item from the message response.
 * ToReqMessage fills a new message request with the session, application registration and item.
 * Each passes CopyValue.CopyTo a table of name pairs, with false on the response path and true on
 * the request path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class ConfirmParameter
    {
		private ConfirmParameter()
        {
        }


        public static ResConfirm ToResSdkIF(
            AppResExtConfirm input
            )
        {
			string[,] paramMap = {
								 {"AppResExtConfirm.Result","ResConfirm.Result"},
								 {"AppResExtConfirm.Item","ResConfirm.Item"}
			};

            ResConfirm retValue = new ResConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, paramMap, input, retValue);
            return retValue;
        }


        public static AppReqExtConfirm ToReqMessage(
            ReqConfirm input
            )
        {
			// The session is a member that this request sends and that no other conversion in this
			// document sends.
			string[,] paramMap = {
								 {"AppReqExtConfirm.Session","ReqConfirm.Session"},
								 {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
								 {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
			};

            AppReqExtConfirm retValue = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }

    }
}
