/*
 * Converts between the SDK and MessageSetup4_2Library types for deleting an application.
 * ToReqMessage builds the message request and ToResSdkIF builds the SDK response, each filling a
 * new object through CopyValue.CopyTo with a one-row name table. The application registration is
 * the only member passed in either direction, and the two methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class DeleteApplicationParameter
    {
		private DeleteApplicationParameter()
        {
        }


        public static AppReqExtDeleteApplication ToReqMessage(
            ReqDeleteApplication input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"}
			};

            AppReqExtDeleteApplication retValue = new AppReqExtDeleteApplication();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }


        public static ResDeleteApplication ToResSdkIF(
            AppResExtDeleteApplication input
            )
        {
			// The response table names the same member as the request table, so the SDK response
			// carries back the application registration that the message response reports.
			string[,] paramMap = {
								 {"AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration"}
			};

            ResDeleteApplication retValue = new ResDeleteApplication();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, paramMap, input, retValue);
            return retValue;
        }

    }
}
