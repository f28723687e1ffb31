/*
 * Builds the MessageSetup4_10Library request that sets the account map configuration from the SDK
 * request of the same name. CopyValue.CopyTo copies six listed members from a table of Type.Member
 * name pairs: the application registration plus the five settings that the get conversion returns.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetAccountMapConfigurationParameter
    {
		private SetAccountMapConfigurationParameter()
        {
        }


        public static AppReqExtSetAccountMapConfiguration ToReqMessage(
            ReqSetAccountMapConfiguration input
            )
        {
			// Message-side names sit in the first column and SDK-side names in the second, so
			// adding a member means adding one row here.
			string[,] paramMap = {
								 {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccoountMapConfiguration.ApplicationRegistration"},
								 {"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccoountMapConfiguration.CurrencyUnit"},
								 {"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccoountMapConfiguration.UnitSize"},
								 {"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccoountMapConfiguration.DocumentSizeList"},
								 {"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccoountMapConfiguration.ScanAccountForm"},
								 {"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccoountMapConfiguration.Configuration"}
			};

            AppReqExtSetAccountMapConfiguration retValue = new AppReqExtSetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }

    }
}
