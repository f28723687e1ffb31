/*
 * Builds the app-side reboot request from the SDK request by copying ApplicationRegistration
 * through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class RebootParameter
    {
		private RebootParameter()
        {
        }


        public static AppReqExtReboot ToReqMessage(
            ReqReboot input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"}
			};

            AppReqExtReboot retValue = new AppReqExtReboot();
            CopyValue copy = new CopyValue();
            // true is passed here, as in the other request conversions.
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }

    }
}
