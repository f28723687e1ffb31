/*
 * Builds the external delete-icon request message from the SDK request by handing a table of
 * paired property paths to CopyValue.CopyTo, which fills a new AppReqExtDeleteIcon. Each row names
 * the message-side property first and its ReqDeleteIcon source second.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class DeleteIconParameter
    {
		private DeleteIconParameter()
        {
        }


        public static AppReqExtDeleteIcon ToReqMessage(
            ReqDeleteIcon input
            )
        {
			// The paths are plain string literals, so renaming a property on either type also
			// needs the matching string here updated by hand.
			string[,] paramMap = {
								 {"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},
								 {"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},
								 {"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},
								 {"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}
			};

            AppReqExtDeleteIcon retValue = new AppReqExtDeleteIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }

    }
}
