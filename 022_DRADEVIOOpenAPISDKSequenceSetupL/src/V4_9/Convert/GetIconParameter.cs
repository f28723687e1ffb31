/*
 * Converts the icon read between the SDK types and the MessageSetup4_9Library types. ToReqMessage
 * names the registration, icon type, icon and grouping setting for the request. ToResSdkIF names
 * six members for the response and then assigns the file stream by hand. Both go through
 * CopyValue.CopyTo with a new object on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class GetIconParameter
    {
		private GetIconParameter()
        {
        }


        public static AppReqExtGetIcon ToReqMessage(
            ReqGetIcon input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
								 {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
								 {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"},
								 {"AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting"}
			};

            AppReqExtGetIcon retValue = new AppReqExtGetIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }


        public static ResGetIcon ToResSdkIF(
            AppResExtGetIcon input
            )
        {
			// The response table adds the result, file name and signed form, but not the
			// registration that the request sends.
			string[,] paramMap = {
								 {"AppResExtGetIcon.IconType","ResGetIcon.IconType"},
								 {"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
								 {"AppResExtGetIcon.Result","ResGetIcon.Result"},
								 {"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
								 {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"},
								 {"AppResExtGetIcon.ApplicationGroupingSetting","ResGetIcon.ApplicationGroupingSetting"}
			};

            ResGetIcon retValue = new ResGetIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, paramMap, input, retValue);
			
            // FileStream is outside the table, so it is assigned after CopyTo, the same way the
            // set-icon and certificate requests handle it on their path.
            retValue.FileStream = input.FileStream;
            return retValue;
        }

    }
}
