/*
 * Converts in both directions for reading the account map configuration against the
 * MessageSetup4_10Library types. ToReqMessage builds the outgoing message request from the SDK
 * request, and ToResSdkIF builds the SDK response from the message response. Both fill a fresh
 * object through CopyValue.CopyTo, using a table of Type.Member name pairs with the message-side
 * name in the first column. They share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class GetAccountMapConfigurationParameter
    {
		/// <summary>
		/// The private constructor keeps callers from creating instances; both members are static.
		/// </summary>
		private GetAccountMapConfigurationParameter()
        {
        }


        public static AppReqExtGetAccountMapConfiguration ToReqMessage(
            ReqGetAccountMapConfiguration input
            )
        {
			// Only the application registration travels in the request.
			string[,] paramMap = {
								 {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccoountMapConfiguration.ApplicationRegistration"}
			};

            AppReqExtGetAccountMapConfiguration retValue = new AppReqExtGetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }


        public static ResGetAccountMapConfiguration ToResSdkIF(
            AppResExtGetAccountMapConfiguration input
            )
        {
			// Five members come back in the response, and a response member not listed here is not
			// named to CopyTo.
			string[,] paramMap = {
								 {"AppResExtGetAccountMapConfiguration.CurrencyUnit","ResGetAccountMapConfiguration.CurrencyUnit"},
								 {"AppResExtGetAccountMapConfiguration.UnitSize","ResGetAccountMapConfiguration.UnitSize"},
								 {"AppResExtGetAccountMapConfiguration.DocumentSizeList","ResGetAccountMapConfiguration.DocumentSizeList"},
								 {"AppResExtGetAccountMapConfiguration.ScanAccountForm","ResGetAccountMapConfiguration.ScanAccountForm"},
								 {"AppResExtGetAccountMapConfiguration.Configuration","ResGetAccountMapConfiguration.Configuration"}
			};

            ResGetAccountMapConfiguration retValue = new ResGetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // False is passed on this path, where the SDK object is the target, and true is passed
            // on the request path above.
            copy.CopyTo(false, paramMap, input, retValue);
            return retValue;
        }

    }
}
