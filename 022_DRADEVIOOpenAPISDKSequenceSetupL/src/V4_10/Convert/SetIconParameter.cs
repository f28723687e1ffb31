/*
 * Builds the MessageSetup4_10Library set-icon request from the SDK request in two steps.
 * CopyValue.CopyTo fills the seven named members from a name-pair table, and then the file stream
 * is assigned directly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
	class SetIconParameter
    {
		private SetIconParameter()
        {
        }


        public static AppReqExtSetIcon ToReqMessage(
            ReqSetIcon input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
								 {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
								 {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
								 {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
								 {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
								 {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"},
								 {"AppReqExtSetIcon.GroupIcon","ReqSetIcon.GroupIcon"}
			};

            AppReqExtSetIcon retValue = new AppReqExtSetIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            // FileStream is not in the table, so this assignment is the only place the method
            // carries it. The request gets the value of the caller's FileStream property as read
            // here.
            retValue.FileStream = input.FileStream;
            return retValue;
        }

    }
}
